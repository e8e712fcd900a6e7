using System;

namespace Launcher
{
    /// <summary>
    /// Launcher entry point, which only runs the store-request application configuration.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            ALSARIA.StoreRequest.ApplicationConfiguration.Initialize();
        }
    }
}
