using ALSARIA.Tools;
namespace Launcher
{
    static class Bootstrap
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Only applies the standard configuration; no form is run, so the process exits right
            // after.
            ApplicationConfiguration.Initialize();
        }
    }
}
