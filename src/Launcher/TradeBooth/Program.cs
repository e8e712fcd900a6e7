/*
 * Main only configures the application and returns, so the process exits without starting a
 * message loop.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Trade.Booth;

namespace Launcher;

internal static class Program
{
    [STAThread]
    static void Main()
    {
        ApplicationConfiguration.Initialize();
    }
}
