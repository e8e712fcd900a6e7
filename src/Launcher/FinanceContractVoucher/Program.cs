using System;
using ALSARIA.Finance.ContractVoucher;

namespace Launcher
{
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            ApplicationConfiguration.Initialize();
        }
    }
}
