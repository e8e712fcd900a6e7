/*
 * Process entry point that applies Windows Forms startup configuration.
 */
using System;
using ALSARIA.ManagmentJob;

namespace Launcher
{
    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded COM apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            ApplicationConfiguration.Initialize();
        }
    }
}
