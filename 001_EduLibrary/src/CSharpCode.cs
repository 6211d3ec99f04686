/*
 * Runs user-written C# as a Roslyn script, with the library's namespaces imported and its assembly
 * referenced, after clearing the shared Esy state, and returns the script's int result.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Edu.Library;

namespace Edu.Library
{
    public class CSharpCode
    {
        public static async Task<int> Execute(string code, CancellationToken cancelToken)
        {
            var sb = new StringBuilder();
            sb.AppendLine(code);

            // Added after the user's code, so the turtle outline is drawn wherever the script left
            // the turtle.
            sb.AppendLine("Esy.DrawTurtle(Color.DarkRed, Color.DarkBlue);");

            Esy.Reset();

            return await CSharpScript.EvaluateAsync<int>(sb.ToString(),
                ScriptOptions.Default.WithImports(
                    "System", "System.IO", "System.Drawing", "System.Text", "System.Linq",
                    "System.Collections",  "System.Collections.Generic",
                    "Edu.Library", "Edu.Library.Helpers", "Edu.Library.Collections", "Edu.Library.Mathematics", "Edu.Library.Logo"
                    ).WithReferences(
                    typeof(Esy).Assembly
                    ), cancellationToken: cancelToken);
        }
    }
}
