/*
 * Sets process-wide Windows Forms options: visual styles, GDI+ text rendering off by default, and
 * system-aware high DPI. Call this before any window is created.
 */
using System.Windows.Forms;

namespace ALSARIA.Properties
{
    internal static class ApplicationConfiguration
    {
        /// <summary>
        /// Initializes application configuration.
        /// </summary>
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.SetHighDpiMode(HighDpiMode.SystemAware);
        }
    }
}
