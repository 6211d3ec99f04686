#region Using Directives

using Edu.Library;
using Edu.WinForms.EsyWin.Forms;
#endregion

namespace Edu.WinForms.EsyWin
{
  /// <summary>
  /// Sends program text to the output box and turtle lines to the picture box. Each dialog is
  /// created and disposed on every call.
  /// </summary>
  public class EduInOut: IEduInOut
  {
    const string NEWLINE = "\r\n";
    PictureBox _screen;
    RichTextBox _output;
    
    public EduInOut(PictureBox screen, RichTextBox output)
    {
      _screen = screen;
      _output = output;
    }

    string AddLine(string text)
    {
      return text + NEWLINE;
    }
    
    public void ClearTextArea()
    {
      _output.Clear();
      _output.Refresh();
    }

    public void Clear()
    {
      _output.Clear();
      ClearScreen();
    }

    #region Read/Write
    /// <summary>
    /// Each call writes one line. The caret moves to the end so the box scrolls to it, and Refresh
    /// paints at once.
    /// </summary>
    public void Write(string text)
    {
      text = AddLine(text);
      _output.AppendText(text);
      _output.SelectionStart = _output.Text.Length;
      _output.ScrollToCaret();
      _output.Refresh();
      _output.Focus();


    }

    public void MessageBox(string message)
    {
      using MessageDialog dialog = new MessageDialog();
      dialog.ShowMessage(message);
    }

    public bool ConfirmBox(string message)
    {
      using MessageDialog dialog = new MessageDialog();
      return dialog.ShowConfirm(message);
    }

    public string ReadText(string message)
    {
      using InputTextDialog dialog = new InputTextDialog();
      return dialog.ReadText(message);
    }

    public int ReadInteger(string message)
    {
      using InputIntDialog dialog = new InputIntDialog();
      return dialog.ReadInteger(message);
    }

    public bool ReadBoolean(string message)
    {
      using InputBooleanDialog dialog = new InputBooleanDialog();
      return dialog.ReadBoolean(message);
    }
    #endregion

    #region Draw Lines
    /// <summary>
    /// La coordenada 0,0 está centrada en la pantalla
    /// </summary>
    public static PointF ToCenterScreen(float w, float h, PointF point)
    {
      // Flips Y so positive goes up. Example: with w=400, h=300, the point (10,20) becomes
      // (210,130).
      return new PointF(point.X + w / 2, h / 2 - point.Y);
    }

    public void ClearScreen(Color? color = null)
    {
      if (color == null) color = Color.White;
      using Graphics g = _screen.CreateGraphics();
      g.Clear(color.Value);
    }

    /// <summary>
    /// Dibuja una linea del color que queramos
    /// </summary>
    /// <param name="line">Linea a pintar</param>
    public void Draw(Logo.Line line)
    {
      if (line == null) return;
      using Graphics g = _screen.CreateGraphics();
      Draw(g, line);
    }


    /// <summary>
    /// Dibuja una linea del color que queramos
    /// </summary>
    /// <param name="line">Linea a pintar</param>
    public void Draw(Graphics g, Logo.Line line)
    {
      if (line == null) return;
      // The size is read on each call, so the origin follows the current canvas size.
      int w = _screen.Width;
      int h = _screen.Height;

      // Creamos un bolígrafo del color indicado
      using Pen pen = new Pen(line.PenColor, 2);
      PointF pa = ToCenterScreen(w, h, line.Pa);
      PointF pb = ToCenterScreen(w, h, line.Pb);

      g.DrawLine(pen, pa, pb);
    }

    /// <summary>
    /// Dibuja la lista de líneas que se le indiquen
    /// </summary>
    /// <param name="lines">Lineas que se van a dibujar</param>
    /// <param name="bgColor">Color de fondo</param>
    /// <param name="clearScreen">true para limpiar el área de pintado, false en caso contrario</param>
    public void Draw(List<Logo.Line> lines, Color? bgColor = null, bool clearScreen = true)
    {
      // With a null list the canvas is still cleared when clearScreen is true.
      if (lines == null) lines = [];
      if (bgColor == null) bgColor = Color.White;

      using Graphics g = _screen.CreateGraphics();
      if (clearScreen) g.Clear(bgColor.Value);
      foreach (Logo.Line line in lines)
      {
        Draw(g, line);
      }
    }


    #endregion

  }
}
