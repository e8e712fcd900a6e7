/*
 * Enables visual styles, GDI+ compatible text rendering off and system-aware DPI scaling for the
 * Windows Forms application.
 */
using System.Windows.Forms;

namespace ALSARIA.Markdown
{
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.SetHighDpiMode(HighDpiMode.SystemAware);
        }
    }
}
