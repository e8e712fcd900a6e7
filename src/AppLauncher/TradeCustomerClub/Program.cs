/*
 * Starts the process and runs one configuration initializer on an STA thread.
 */
using System;

namespace AppLauncher
{
    internal static class Program
    {
        /// <summary>
        /// Windows Forms COM features require a single-threaded apartment.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            ALSARIA.Popularity.ApplicationConfiguration.Initialize();
        }
    }
}
