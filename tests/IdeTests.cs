/*
 * Drives the main window as a person would, through Ide, and checks what each run leaves in the
 * output box and on the drawing screen. Every FormEduIde sets the static Esy.InOut, and answers
 * are real clicks on the display, so the assembly attribute runs the tests one at a time. Each
 * run's output holds only that run's text, while its drawing stays on the screen after it ends.
 */
using Edu.Library;
using Edu.WinForms.EsyWin;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Edu.Tests
{
  public class IdeTests
  {
    [Fact]
    public void StartOpensTheMainWindow()
    {
      FormEduIde shown = null;
      var visible = new List<string>();
      var multiline = false;
      // The tick stops the timer first, so the window is inspected and closed only once, 300 ms
      // after the start.
      using var timer = new System.Windows.Forms.Timer { Interval = 300 };
      timer.Tick += (sender, e) =>
      {
        timer.Stop();
        shown = Application.OpenForms.OfType<FormEduIde>().Last();
        visible.AddRange(new[] { "textBoxCode", "buttonRun", "richTextBoxOutput", "pictureBoxScreen" }
          .Where(name => Ide.Find<Control>(shown, name).Visible));
        multiline = Ide.Find<TextBox>(shown, "textBoxCode").Multiline;
        shown.Close();
      };
      timer.Start();

      typeof(FormEduIde).Assembly.EntryPoint.Invoke(null, null);

      Assert.NotNull(shown);
      Assert.Equal(4, visible.Count);
      Assert.True(multiline);
      Assert.IsType<EduInOut>(Esy.InOut);
    }

    [Fact]
    public void RunReportsErrorsAndStaysReady()
    {
      using var ide = new Ide();
      // The missing semicolon after FD(40) makes compilation fail, and Run writes the compiler's
      // message naming the error code.
      Assert.Contains("error CS1002", ide.Run("Esy.FD(40) Esy.Write(1);"));
      // The exception's message becomes the whole output, while the BK(40) line drawn before the
      // throw stays black at (0,-20).
      Assert.Equal("boom", ide.Run("Esy.BK(40); throw new InvalidOperationException(\"boom\");"));
      Assert.Equal(Color.Black.ToArgb(), ide.Pixel(0, -20).ToArgb());

      // Write joins its arguments with nothing between them, so "Hello " and 42 give "Hello 42".
      Assert.Equal("Hello 42", ide.Run("Esy.Write(\"Hello \", 6 * 7); Esy.PC(Color.Red); Esy.DrawRectangle(100, 50);"));
      Assert.Equal(Color.Red.ToArgb(), ide.Pixel(0, 70).ToArgb());
      // Esy.Reset cleared the line of the first run; Esy.DrawTurtle drew the outline at home.
      Assert.Equal(Color.White.ToArgb(), ide.Pixel(0, -20).ToArgb());
      Assert.Equal(Color.DarkRed.ToArgb(), ide.Pixel(-10, 0).ToArgb());

      // HT hides the turtle, so the outline's pixel at (-10,0) turns white again.
      ide.Run("Esy.HT();");
      Assert.Equal(Color.White.ToArgb(), ide.Pixel(-10, 0).ToArgb());
    }

    [Fact]
    public void TextOutputWritesAndClearsOnlyTheText()
    {
      using var ide = new Ide();
      Assert.Equal("gone", ide.Run("Esy.Write(\"gone\");"));
      // ClearTextArea removes "a" but not the FD(50) line, and null adds nothing to "b1".
      Assert.Equal("b1\n", ide.Run("Esy.FD(50); Esy.Write(\"a\"); Esy.ClearTextArea(); Esy.Write(\"b\", 1, null); Esy.Write(); Esy.HT();") + "\n");
      Assert.Equal(Color.Black.ToArgb(), ide.Pixel(0, 25).ToArgb());
    }

    [Fact]
    public void MessageAndConfirmDialogs()
    {
      using var ide = new Ide();
      var shown = new List<string>();
      Func<Form, string> press(string button) => dialog =>
      {
        shown.Add(Ide.Find<Label>(dialog, "labelMessage").Text + ":" + Ide.Find<Button>(dialog, "buttonCancel").Visible);
        return button;
      };
      var program = "Esy.MessageBox(\"Sum: \", 2 + 3); Esy.Write(Esy.ConfirmBox(\"Go on?\"));";

      // ConfirmBox gives True for OK and False for Cancel.
      Assert.Equal("True", ide.Run(program, press("buttonOK"), press("buttonOK")));
      Assert.Equal("False", ide.Run(program, press("buttonOK"), press("buttonCancel")));
      // The message dialog hides Cancel and the confirm dialog shows it, in both runs.
      Assert.Equal(new[] { "Sum: 5:False", "Go on?:True", "Sum: 5:False", "Go on?:True" }, shown);
    }

    [Fact]
    public void InputDialogsAnswerAndStopEndsTheProgram()
    {
      using var ide = new Ide();
      // Each answer sets its dialog's control directly, then presses OK; the three results are
      // written joined.
      var output = ide.Run("Esy.Write(Esy.ReadString(\"Name?\"), Esy.ReadInteger(\"Age?\"), Esy.ReadBoolean(\"Sure?\"));",
        dialog => { Ide.Find<TextBox>(dialog, "textBoxInput").Text = "Ada"; return "buttonOK"; },
        dialog => { Ide.Find<NumericUpDown>(dialog, "numericUpDown").Value = 36; return "buttonOK"; },
        dialog => { Ide.Find<RadioButton>(dialog, "radioButtonTrue").Checked = true; return "buttonOK"; });
      Assert.Equal("Ada36True", output);
      Assert.Equal("False", ide.Run("Esy.Write(Esy.ReadBoolean(\"Sure?\"));", dialog => "buttonOK"));
      // Typed through the keyboard, a value above the integer range comes back as int.MaxValue.
      Assert.Equal("2147483647", ide.Run("Esy.Write(Esy.ReadInteger(\"Big?\"));",
        dialog => { Ide.Type(Ide.Find<NumericUpDown>(dialog, "numericUpDown"), "3000000000"); return "buttonOK"; }));

      // Stop ends the program before Write runs, and Run writes the exception's message; the
      // window stays enabled for the next run.
      Assert.Equal("Stop!", ide.Run("var n = Esy.ReadInteger(\"Number?\"); Esy.Write(n * 2);", dialog => "buttonStop"));
      Assert.True(ide.Form.Enabled);
      Assert.Equal("again", ide.Run("Esy.Write(\"again\");"));
    }
  }
}
