/*
 * Before the window is built, a fixed user is logged in through LoginBll against a SQL Server
 * context, the IDs of domains with Dom_ID 1 are added to that user's active systems, and the
 * connection string and user go into static holders.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;
using ALSARIA.Users_BLL;
using ALSARIA.Static;

namespace User_Control_Startup_Wpf
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            string connectionStr =
                    @"Data Source= .\MsAlvaRen; initial catalog= AlvaRen1; integrated Security= true;";
            using (var db = new HesabdariDBDataContext(connectionStr))
            {
                var cnnStr = db.Database.GetDbConnection().ConnectionString;
                try
                {
                    var bll = new LoginBll(ALSARIA.Enums.LoginMediaType.SqlServer);
                    var cuurentuser = bll.Login("کاربر اصلی", "", false, false, 8, 1, 1, 4, "", "", new List<int> { }, db);
                    // A null login becomes an exception so the catch below reports it like any
                    // other failure.
                    if (cuurentuser == null)
                        throw new System.Exception("cuurentuser == null");
                    // Without this list, the Add calls below would throw on a null list.
                    if (cuurentuser.lstActivedSystem == null)
                        cuurentuser.lstActivedSystem = new List<int>();
                    var lstDomain = db.Domains.Where(a => a.Dom_ID == 1).ToList();
                    foreach (var item in lstDomain)
                    {
                        cuurentuser.lstActivedSystem.Add(item.ID);
                    }
                    // These statics are set only after login and the domain lookup succeed, so a
                    // failure leaves them untouched.
                    Global.connectionString = connectionStr;
                    UserStatic.CurrentUser = cuurentuser;
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    // Returning here skips InitializeComponent, so the window opens without its
                    // XAML content.
                    return;
                }
            }

            InitializeComponent();
        }
    }
}
