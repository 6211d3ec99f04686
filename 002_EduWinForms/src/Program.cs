#region Using Directives

using Edu.WinForms.EsyWin;
#endregion

namespace Edu.WinForms
{
  static class Program
  {
    /// <summary>
    ///  The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {
      // To customize application configuration such as set high DPI settings or default font,
      // see https://aka.ms/applicationconfiguration.
      ApplicationConfiguration.Initialize();
      // Runs the message loop until the IDE form closes, and closing it ends the application.
      Application.Run(new FormEduIde());
    }
  }
}
