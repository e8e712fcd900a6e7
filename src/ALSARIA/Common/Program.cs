/*
 * Entry point; it only runs the application configuration setup.
 */
using System;

namespace ALSARIA.Common {
    static class Program {
        [STAThread]
        static void Main() {
            ALSARIA.Common.ApplicationConfiguration.Initialize();
        }
    }
}
