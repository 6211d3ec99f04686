/*
 * Reads and writes whole text files. Reading returns the lines as a 1-based EsyStringList, and the
 * write and append methods pass text or lines through to System.IO.File.
 */
using Edu.Library.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Edu.Library.Helpers
{
    public static class EsyFile
    {
        public static EsyStringList Read(string file)
        {
            // Each line is trimmed at both ends, so indentation and trailing spaces are lost.
            List<string> lines = File.ReadLines(file)
                .Select(l => l.Trim())
                .ToList();

            return new EsyStringList(lines);
        }

        public static void Write(string file, string text)
        {
            File.WriteAllText(file, text);
        }

        public static void Write(string file, IEnumerable<string> lines)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var line in lines)
            {
                // Every line, including the last, gets a newline after it.
                sb.AppendLine(line);
            }
            File.WriteAllText(file, sb.ToString());
        }

        public static void AppendLine(string file, string text)
        {
            string[] lines = [text];
            // AppendAllLines writes text followed by a newline and creates the file if it doesn't
            // exist.
            File.AppendAllLines(file, lines);
        }
    }
}
