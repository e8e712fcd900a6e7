/*
 * Sets Windows Forms defaults for visual styles, text rendering and system-aware DPI scaling; must
 * run before any window is created.
 */
namespace ALSARIA.Trade.CarShowroom
{
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
           System.Windows.Forms.Application.SetHighDpiMode(System.Windows.Forms.HighDpiMode.SystemAware);
        }
    }
}
