using System;

namespace Startup
{
    /// <summary>
    /// Only applies application configuration. No form is created or run here.
    /// </summary>
    internal static class AppBootstrap
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ALSARIA.Trade.Carwash.ApplicationConfiguration.Initialize();
        }
    }
}
