/*
 * Entry point that runs the store application's configuration initialization.
 */
using System;
using System.Windows.Forms;

namespace Launcher {
    static class Program {
        /// <summary>
        /// Windows Forms requires a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main() {
            ALSARIA.Store.Account.ApplicationConfiguration.Initialize();
        }

    }
}
