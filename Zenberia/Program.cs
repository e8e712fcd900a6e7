/*
 * Starts the WinForms update window and chooses the frmMain constructor by argument count. Exactly
 * three arguments pass a connection string, a query path and a tarikh number. Four arguments add a
 * framework number. Any other count, or none, opens the parameterless form. The number arguments
 * go through ToInt, so non-numeric text becomes 0.
 */
using System;
using System.Windows.Forms;
using Logic;

namespace Zenberia
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Two arguments pass this check but, like five or more, reach the parameterless form.
            if (args != null && args.Length >= 3)
            {
                string connectionString = string.Empty;
                string queryPath = string.Empty;
                int tarikhAkharinUpdateNew = 0;
                int framework = 0;
                if (args.Length == 3)
                {
                    connectionString = args[0];
                    queryPath = args[1];
                    tarikhAkharinUpdateNew = args[2].ToInt();
                    Application.Run(new frmMain(connectionString,
                            queryPath, tarikhAkharinUpdateNew));
                }
                else if (args.Length == 4)
                {
                    connectionString = args[0];
                    queryPath = args[1];
                    tarikhAkharinUpdateNew = args[2].ToInt();
                    framework = args[3].ToInt();
                    Application.Run(new frmMain(connectionString,
                            queryPath, tarikhAkharinUpdateNew, framework));
                }
                else
                {
                    Application.Run(new frmMain());
                }
            }
            else
            {
                Application.Run(new frmMain());
            }
        }
    }
}
