using System;

namespace App.Launcher
{
    internal static class Bootstrapper
    {
        [STAThread]
        private static void Main() {
            ALSARIA.Store.Document.ApplicationConfiguration.Initialize();
        }
    }
}
