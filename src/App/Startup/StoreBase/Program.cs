/*
 * Starts the program on a single-threaded apartment thread and applies its configuration.
 */
using System;
using ALSARIA.Store.Base;

namespace App.Startup
{
  internal static class Program
  {
    /// <summary>
    ///  The main entry point for the application.
    /// </summary>
    [STAThread]
    private static void Main()
    {
      ApplicationConfiguration.Initialize();
    }

  }
}
