/*
 * Sets process-wide Windows Forms options: visual styles, GDI text rendering and system-aware DPI
 * scaling; call before any window exists.
 */
namespace ALSARIA.Base.Map;

internal static class ApplicationConfiguration
{
    public static void Initialize()
    {
       System.Windows.Forms.Application.EnableVisualStyles();
       System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
       System.Windows.Forms.Application.SetHighDpiMode(System.Windows.Forms.HighDpiMode.SystemAware);
    }
}
