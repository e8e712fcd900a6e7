using System;
using ALSARIA.Finance.VoucherTemplate;

namespace Launcher
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Applies the standard display settings; nothing runs after this, so no form is opened
            // from here.
            ApplicationConfiguration.Initialize();
        }
    }
}
