/*
 * Runs one configuration call on a single-threaded apartment thread, then exits.
 */
using System;
using ALSARIA.Trade.Contractor;

namespace AppBootstrap {

    internal static class ApplicationLauncher {
        [STAThread]
        static void Main() {
            ApplicationConfiguration.Initialize();
        }
    }
}
