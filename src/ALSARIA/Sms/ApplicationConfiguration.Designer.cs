namespace ALSARIA.Sms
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
