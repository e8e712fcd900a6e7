/*
 * Program entry point: Main runs in a single-threaded apartment and only calls
 * ApplicationConfiguration.Initialize.
 */
using System;

namespace App.Startup
{
    static class ApplicationLauncher
    {        
        [STAThread]
        static void Main()
        {
            ALSARIA.ManagmentJob.ApplicationConfiguration.Initialize();
        }
    }
}
