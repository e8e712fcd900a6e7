namespace Startup
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ALSARIA.Trade.CapillaryDiffusion.ApplicationConfiguration.Initialize();
        }
    }
}
