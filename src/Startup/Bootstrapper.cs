/*
 * Program entry point: Main runs in a single-threaded apartment and calls
 * ApplicationConfiguration.Initialize.
 */
namespace Startup {
    internal static class Bootstrapper {
        [System.STAThread]
        private static void Main() {
            ALSARIA.Finance.PlanningProgramVoucher.ApplicationConfiguration.Initialize();
        }
    }
}
