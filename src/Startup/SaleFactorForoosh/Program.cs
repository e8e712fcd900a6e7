using System;
using System.Windows.Forms;

namespace Startup
{
    /// <summary>
    /// Entry point. STAThread is required for Windows Forms and for its clipboard and dialog
    /// components.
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
            ALSARIA.Sale.ApplicationConfiguration.Initialize();
        }
    }
}
