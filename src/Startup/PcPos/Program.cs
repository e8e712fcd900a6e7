using System;
using System.Windows.Forms;
using ALSARIA.Controls;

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
           // The startup call is made here, before anything else in Main runs.
           ALSARIA.PcPos.ApplicationConfiguration.Initialize();
        }
    }
}
