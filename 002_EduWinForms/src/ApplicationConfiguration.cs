namespace Edu.WinForms
{
  /// <summary>
  /// The application's start settings, as the .NET 6+ Windows Forms generator writes them; on
  /// .NET Framework it is written by hand.
  /// </summary>
  internal static class ApplicationConfiguration
  {
    public static void Initialize()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
    }
  }
}
