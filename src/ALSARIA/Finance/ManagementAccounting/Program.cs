/*
 * Entry point that only applies the application configuration, on an STA thread.
 */
using System;

namespace ALSARIA.Finance.ManagementAccounting
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            ApplicationConfiguration.Initialize();
        }
    }
}
