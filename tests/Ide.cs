using System.Diagnostics;
using Edu.WinForms.EsyWin;

namespace Edu.Tests
{
  /// <summary>
  /// The IDE's main window on the test display, used as a person would: type a program, press
  /// Run, click the dialogs' buttons (real clicks, through xdotool), read the output and the
  /// drawing screen.
  /// </summary>
  sealed class Ide : IDisposable
  {
    public readonly FormEduIde Form = new FormEduIde();

    public Ide()
    {
      Form.Show();
      Application.DoEvents();
    }

    public static T Find<T>(Control parent, string name) where T : Control
    {
      return (T)parent.Controls.Find(name, true)[0];
    }

    /// <summary>
    /// Runs the program; each answer fills in the next dialog that opens and names the button to
    /// click in it. Returns the output box's text.
    /// </summary>
    public string Run(string program, params Func<Form, string>[] answers)
    {
      var pending = new Queue<Func<Form, string>>(answers);
      Form answered = null;
      Func<Form, string> answer = null;
      var clicked = DateTime.MinValue;
      using var timer = new System.Windows.Forms.Timer { Interval = 200 };
      timer.Tick += (sender, e) =>
      {
        var dialog = Application.OpenForms.OfType<Form>().LastOrDefault(form => form.Modal && form.Visible);
        if (dialog == null) return;
        if (dialog != answered)
        {
          if (pending.Count == 0)
          {
            // A dialog that the test did not expect: closed, so that the test fails, not hangs.
            dialog.Close();
            return;
          }
          answered = dialog;
          answer = pending.Dequeue();
        }
        else if (DateTime.Now - clicked < TimeSpan.FromSeconds(2))
        {
          return;
        }
        // An answer that came before the dialog was on the screen is given again.
        Click(Find<Button>(dialog, answer(dialog)));
        clicked = DateTime.Now;
      };
      timer.Start();
      Find<TextBox>(Form, "textBoxCode").Text = program;
      Find<Button>(Form, "buttonRun").PerformClick();
      Application.DoEvents();
      return Output;
    }

    /// <summary>
    /// The output box's lines, joined by "\n".
    /// </summary>
    public string Output => Find<RichTextBox>(Form, "richTextBoxOutput").Text.Replace("\r", "").TrimEnd('\n');

    static Process Click(Control control, string then = "")
    {
      var center = control.PointToScreen(new Point(control.Width / 2, control.Height / 2));
      return Process.Start("xdotool", $"mousemove {center.X} {center.Y} click 1 {then}");
    }

    /// <summary>
    /// Clicks into the control and types the text over what it holds, as a person would.
    /// </summary>
    public static void Type(Control control, string text)
    {
      Click(control, "key ctrl+a type " + text).WaitForExit();
    }

    /// <summary>
    /// The colour on the drawing screen at the turtle's coordinates (0,0 in the middle, y up).
    /// </summary>
    public Color Pixel(float x, float y)
    {
      Application.DoEvents();
      var screen = Find<PictureBox>(Form, "pictureBoxScreen");
      var point = Point.Round(EduInOut.ToCenterScreen(screen.Width, screen.Height, new PointF(x, y)));
      using var bitmap = new Bitmap(1, 1);
      using (var g = Graphics.FromImage(bitmap))
      {
        g.CopyFromScreen(screen.PointToScreen(point), Point.Empty, new Size(1, 1));
      }
      return bitmap.GetPixel(0, 0);
    }

    public void Dispose()
    {
      Form.Dispose();
    }
  }
}
