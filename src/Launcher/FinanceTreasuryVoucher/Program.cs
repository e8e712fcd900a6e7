/*
 * Configures the application, then exits because no message loop is started.
 */
using ALSARIA.Finance.TreasuryVoucher;

namespace Launcher;

internal static class Program
{
    [STAThread]
    static void Main()
    {
        ApplicationConfiguration.Initialize();
    }
}
