/*
 * Process entry point that runs ApplicationConfiguration.Initialize on a single-threaded apartment
 * thread, then returns.
 */
using System;
using ALSARIA.Support;

namespace Launcher
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            ApplicationConfiguration.Initialize();
        }
    }
}
