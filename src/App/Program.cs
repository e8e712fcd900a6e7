using ALSARIA.TrustedGoods;
using System;

namespace App
{
    /// <summary>
    /// Calls Initialize but never Application.Run, so the process exits as soon as configuration
    /// finishes.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ApplicationConfiguration.Initialize();
        }
    }
}
