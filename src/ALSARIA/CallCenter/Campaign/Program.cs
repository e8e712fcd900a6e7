/*
 * Process entry point that applies the WinForms application configuration on a single-threaded
 * apartment thread.
 */
using System;
namespace ALSARIA.CallCenter.Campaign
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            ApplicationConfiguration.Initialize();
        }
    }
}
