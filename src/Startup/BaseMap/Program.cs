/*
 * Entry point that applies the Windows Forms start-up settings on an STA thread.
 */
using System;

namespace Startup;

internal static class Program
{
    [STAThread]
    static void Main()
    {
        ALSARIA.Base.Map.ApplicationConfiguration.Initialize();
    }
}
