/*
 * Sets process-wide Windows Forms defaults and must run before the first window is created.
 */
using System.Windows.Forms;

namespace ALSARIA.Controls
{
    static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.SetHighDpiMode(HighDpiMode.SystemAware);
        }
    }
}
