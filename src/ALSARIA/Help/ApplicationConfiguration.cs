/*
 * Holds the one-time display setup that Program.Main calls before creating the first window.
 */
namespace ALSARIA.Help
{
    internal static class ApplicationConfiguration
    {
        /// <summary>
        ///  Applies the visual style, text rendering and DPI settings of the application.
        /// </summary>
        public static void Initialize()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            // These calls must come before any form is created, which is why Main calls Initialize
            // before Application.Run.
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            System.Windows.Forms.Application.SetHighDpiMode(System.Windows.Forms.HighDpiMode.SystemAware);
        }
    }
}
