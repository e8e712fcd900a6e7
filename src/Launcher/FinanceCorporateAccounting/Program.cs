/*
 * Runs the configuration initializer once; Main then returns, ending the process.
 */
using System;

namespace Launcher;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        ALSARIA.Finance.CorporateAccounting.ApplicationConfiguration.Initialize();
    }
}
