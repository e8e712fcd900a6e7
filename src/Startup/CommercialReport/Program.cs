/*
 * Process entry point whose only work is the application configuration call.
 */
using System;

namespace Startup;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        ALSARIA.CommercialReport.ApplicationConfiguration.Initialize();
    }
}
