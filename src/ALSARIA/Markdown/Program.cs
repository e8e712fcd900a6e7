using System;
using System.Runtime.CompilerServices;

namespace ALSARIA.Markdown
{
    /// <summary>
    /// Main only initializes application configuration and starts no form, so the process exits
    /// right after it returns.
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
