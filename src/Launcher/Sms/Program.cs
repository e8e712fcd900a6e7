/*
 * Entry point: applies the shared visual-style, text-rendering and DPI settings, then runs a Form1
 * window until it closes.
 */
using ALSARIA.Sms;

namespace Launcher
{
    static class Program
    {
        
        [STAThread]
        static void Main()
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ApplicationConfiguration.Initialize();
            Application.Run(new Form1());
        }
    }
}
