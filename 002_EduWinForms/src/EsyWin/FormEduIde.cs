#region Using Directives

using System.Runtime.ExceptionServices;
using Edu.Library;
#endregion

namespace Edu.WinForms.EsyWin
{
  /// <summary>
  /// The IDE's main window. Run executes the editor's program on this thread, so its Esy calls
  /// reach the output box and the drawing screen through one EduInOut.
  /// </summary>
  public partial class FormEduIde : Form
  {

    static FormEduIde()
    {
      Application.ThreadException += Application_ThreadException;
    }

    public FormEduIde()
    {
      InitializeComponent();
      Esy.InOut = new EduInOut(pictureBoxScreen, richTextBoxOutput);
    }

    /// <summary>
    /// A dialog's Stop throws from its click, inside the dialog's ShowDialog. Under Mono, an
    /// exception that leaves ShowDialog skips its clean-up, and disposing the dialog then closes
    /// the IDE. So the dialog is closed as usual, and the exception is thrown again once it is
    /// disposed: it ends the running program, and Run reports it.
    /// </summary>
    private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
    {
      var dialog = Application.OpenForms.OfType<Form>().LastOrDefault(form => form.Modal);
      if (dialog == null)
      {
        ExceptionDispatchInfo.Capture(e.Exception).Throw();
      }

      dialog.Disposed += (disposedSender, disposedArgs) => ExceptionDispatchInfo.Capture(e.Exception).Throw();
      dialog.DialogResult = DialogResult.Cancel;
    }

    private async void buttonRun_Click(object sender, EventArgs e)
    {
      try
      {
        await CSharpCode.Execute(textBoxCode.Text, CancellationToken.None);
      }
      catch (Exception ex)
      {
        // A compile error, an exception of the program or a dialog's Stop: the IDE stays ready.
        Esy.Write(ex.Message);
      }
    }

  }
}
