using System;

namespace Launcher;

internal static class Bootstrapper
{
    /// <summary>
    /// Entry thread runs in a single-threaded COM apartment.
    /// </summary>
    [STAThread]
    static void Main()
    {
        // The process ends once this call returns.
        UI.PcPos.ApplicationConfiguration.Initialize();
    }
}
