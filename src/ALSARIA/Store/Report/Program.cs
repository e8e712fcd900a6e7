/*
 * Entry point that applies the standard Windows Forms startup configuration, then returns.
 */
using System;

namespace ALSARIA.Store.Report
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
