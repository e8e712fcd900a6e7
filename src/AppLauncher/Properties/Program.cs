using System;
using System.Windows.Forms;

namespace AppLauncher
{
    internal static class AppStarter
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ALSARIA.Properties.ApplicationConfiguration.Initialize();
        }
    }
}
