/*
 * Runs on a single-threaded apartment thread as Windows Forms needs; Run blocks until Form1
 * closes.
 */
namespace ALSARIA.Trade.Possession { internal static class Program {
[System.STAThread]private static void Main( ){ALSARIA.Trade.Possession.ApplicationConfiguration.Initialize();System.Windows.Forms.Application.Run(new ALSARIA.Trade.Possession.Form1());}}}
