/*
 * String helpers that mostly give null or 0 for a null input instead of throwing. Char counts
 * positions from 1, as EsyList does, and the first and last character helpers build on it.
 */
using Edu.Library.Collections;
using System;
using System.Linq;

namespace Edu.Library.Helpers
{
    public static class EsyString
    {
        public static int Length(string value)
        {
            if (value == null)
            {
                return 0;
            }

            return value.Length;
        }

        public static string Char(string value, int index)
        {
            if (value == null)
            {
                return null;
            }

            // Position 1 is the first character. For "abc", index 3 gives "c", while 0 or a
            // position past the end makes Substring throw.
            return value.Substring(index - 1, 1);
        }

        public static string FirstChar(string value)
        {
            // An empty string throws here, because Substring(0, 1) has no character to take.
            return Char(value, 1);
        }

        public static string LastChar(string value)
        {
            // A null value gives null, as in Char; an empty string yields index 0, which throws.
            return Char(value, Length(value));
        }

        public static string Trim(string value)
        {
            if (value == null)
            {
                return null;
            }

            return value.Trim();
        }

        public static string ToLower(string value)
        {
            if (value == null)
            {
                return null;
            }

            // Uses the current culture's casing rules.
            return value.ToLower();
        }

        public static string ToUpper(string value)
        {
            if (value == null)
            {
                return null;
            }

            return value.ToUpper();
        }

        public static string Concat(params object[] values)
        {
            // A null array, such as one from Concat(null), gives the empty string.
            if (values == null)
            {
                return "";
            }

            // string.Concat treats null elements as empty, so Concat("a", null, 1) gives "a1".
            return string.Concat(values);
        }
    }
}
