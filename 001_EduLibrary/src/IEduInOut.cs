/*
 * Contract that the host user interface implements so Esy can print, show dialogs, read typed
 * input and draw turtle lines. Esy reaches it through its static InOut property.
 */
using System.Drawing;
using Edu.Library.Logo;

namespace Edu.Library
{
    public interface IEduInOut
    {
        void ClearTextArea();
        void Clear();

        void Write(string text);

        void MessageBox(string message);

        bool ConfirmBox(string message);

        string ReadText(string message);

        int ReadInteger(string message);

        bool ReadBoolean(string message);

        void ClearScreen(Color? color = null);

        void Draw(Line line);

        void Draw(List<Line> lines, Color? bgColor = null, bool clearScreen = true);
    }
}
