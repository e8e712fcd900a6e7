/*
 * Provides an entry point that runs in a single-threaded apartment, calls the configuration
 * initializer, then returns.
 */
using System;

namespace Startup {
    internal static class Program {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            ALSARIA.Finance.SaleVoucher.ApplicationConfiguration.Initialize();
        }
    }
}
