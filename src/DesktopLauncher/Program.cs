using System;
using ALSARIA.Store.Reception;

namespace DesktopLauncher
{
/// <summary>
/// Main applies application-wide settings but never calls Application.Run, so the process exits
/// immediately.
/// </summary>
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
  }
}
}
