/*
 * Maps a short class name to the namespace that holds it. Using nameof keeps the case labels in
 * step if those types are renamed.
 */
using Edu.Library.Collections;
using Edu.Library.Logo;
using Edu.Library.Mathematics;

namespace Edu.Library.Helpers
{
    public static class EsyNamespaces
    {
        public static string GetNamespace(string className)
        {
            switch (className)
            {
                case nameof(Esy):
                    return "Edu.Library";
                case nameof(EsyFile):
                case nameof(EsyString):
                    return "Edu.Library.Helpers";
                case nameof(EsyMath):
                case nameof(Fraction):
                    return "Edu.Library.Mathematics";
                case nameof(Turtle):
                    return "Edu.Library.Logo";
                case nameof(System.Drawing.Color):
                    return "System.Drawing";
                // Unknown names, a different letter case and null all end up here and give the
                // empty string instead of throwing.
                default:
                    return "";
            }
        }
    }
}
