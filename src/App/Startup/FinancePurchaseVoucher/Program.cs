/*
 * Main runs the configuration setup on a single-threaded apartment thread, then returns.
 */
using System;

namespace App.Startup
{
    static class Program
    {
        [STAThread]
        private static void Main()
        {
            ALSARIA.Finance.PurchaseVoucher.ApplicationConfiguration.Initialize();
        }
    }
}
