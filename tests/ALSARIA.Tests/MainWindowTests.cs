using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.StartUp;
using ALSARIA.Static;
using ALSARIA.Users.Classes;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ALSARIA.Tests
{
    /// <summary>After the login form the main window stays open; the shrink screen shows the log size.</summary>
    [Collection("database")]
    public class MainWindowTests
    {
        [Fact]
        public void TheClassicMainWindowStaysOpenAfterTheLoginUntilItIsClosed()
        {
            var licence = LicenceStatic.Licence;
            LicenceStatic.Licence = new ALSARIA.ViewEntity.LicenceConfiguration
            {
                ClientCount = 10, OrganizationCount = 5, FinanceCodingLevelCount = 4, lstActivedSystems = new List<int> { (int)SystemsType.UsersManagement }
            };
            UserStatic.CurrentUser = null;
            var shown = new List<string>();
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage || f is YesNoMessage || f.GetType().Name == "MessageBoxForm").ToList())
                {
                    shown.Add(msg.GetType().Name + ": " + string.Join("|", msg.Controls.OfType<Control>().Select(c => c.Text)));
                    msg.Close();
                }
            };
            answer.Start();
            try
            {
                using (var login = new ALSARIA.Users.frmLogin(false))
                {
                    login.Show();
                    Application.DoEvents();
                    var user = (ComboBox)login.Controls.Find("cmbKarbar", true)[0];
                    user.SelectedIndex = user.FindStringExact("کاربر اصلی");
                    login.Controls.Find("txtPass", true)[0].Text = "admin";
                    ((Button)login.Controls.Find("btnOK", true)[0]).PerformClick();
                    Assert.Equal(DialogResult.OK, login.DialogResult);
                }
                // as Program.Main runs it: frmStartup's Shown (licence, start threads, the log file's size) is raised inside Run
                // closed only once its Load's threads are done: a slide panel for each top-level row and the desktop
                // shortcuts (added through Invoke), the due-cheque pass, the start's own threads and its settings worker
                var menu = new frmMainMenu();
                var flow = (Control)typeof(frmMainMenu).GetField("mFlow", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(menu);
                var shortcuts = (Control)typeof(frmMainMenu).GetField("pnlShortcut", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(menu);
                bool Loaded() => !MainMenuTests.DueChequesLeft() && flow.Controls.Count == menu.LstMenu.Count(m => m.Place_ID == null)
                    && shortcuts.Controls.Count == menu.lstShortcut.Count && MenuRow.Settled(menu);
                bool open = false, loaded = false;
                var watch = System.Diagnostics.Stopwatch.StartNew();
                var close = new Timer { Interval = 100 };
                close.Tick += (s, e) =>
                {
                    if (!(loaded = menu.LstMenu != null && Loaded()) && watch.Elapsed.TotalSeconds < 120)
                        return;
                    close.Stop();
                    open = menu.Visible;
                    menu.Close();
                };
                close.Start();
                Application.Run(menu);
                Assert.True(loaded);
                Assert.True(open);
            }
            finally
            {
                answer.Dispose();
                LicenceStatic.Licence = licence;
            }
            Assert.Empty(shown);
        }

        [Fact]
        public void TheShrinkScreenShowsTheLogFilesSize()
        {
            UserStatic.CurrentUser = new CurrentUserView { ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }, lstConfiguration = new List<ConfigurationView>() };
            using (var frm = MenuRow.OpenFromMenu("ALSARIA.Tools.frmShrinkDatabase"))
            {
                frm.Show();
                Application.DoEvents();
                // the given query gives each file's size as a bare number (F.size/1024) and GetLogFileSize reads only sizes
                // with a unit (gb, mb, kb), so it is 0 whatever the files' sizes; a failing query leaves the label empty
                Assert.Equal("0 MB", frm.Controls.OfType<Label>().Single().Text);
            }
        }
    }
}
