/*
 * Applies the Windows Forms startup configuration and then returns, ending the process.
 */
using ALSARIA.Store.Account;

namespace Launcher
{
    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs the main thread in a single-threaded COM apartment.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            ApplicationConfiguration.Initialize();
        }
    }
}
