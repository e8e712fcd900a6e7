using ALSARIA.Trade.Base;
using System;
using System.Windows.Forms;

namespace ALSARIA.Trade.Base {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            // Only the Windows Forms defaults are applied; no form is run here.
            ApplicationConfiguration.Initialize();
        }
    }
}
