/*
 * An entry point that applies the Windows Forms application configuration on an STA thread.
 */
#region

using System;
using System.Windows.Forms;
using ALSARIA.IndustrialAccounting;

#endregion

namespace Launcher;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        ApplicationConfiguration.Initialize();
    }
}
