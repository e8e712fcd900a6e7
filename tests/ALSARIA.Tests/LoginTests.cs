/*
 * Signs in through the login form and opens several screens, while a polling timer closes every
 * message box and records its type name, so each test can assert which messages appeared. The
 * first test installs a licence and clears the current user. It then picks the user, types the
 * password and clicks OK, restores the licence and checks the signed-in admin. The second test
 * opens the warehouse list and clicks Add, and a second timer catches and closes the add form. It
 * then opens each listed menu path and records a form's name after any message that form caused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Users.Classes;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ALSARIA.Tests
{
    /// <summary>The login form signs the seeded admin in; the screens whose resource sets were missing open.</summary>
    [Collection("database")]
    public class LoginTests
    {
        /// <summary>Closes every message box (the program's and the framework's), noting its kind.</summary>
        private static Timer Answer(List<string> shown)
        {
            // A WinForms timer ticks on the UI thread only while messages are pumped (DoEvents or
            // a modal loop), which is what lets it close a modal box raised by a click.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList snapshots OpenForms before closing, since closing a form changes that
                // collection; the framework's own box is matched by type name, as its type is not
                // referenced here.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage || f is YesNoMessage || f.GetType().Name == "MessageBoxForm").ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void TheLoginFormSignsTheSeededAdminInWithTheReadmesPassword()
        {
            // the state a passed licence check leaves: the licence object (the test's own) and the connection (the fixture's)
            var licence = LicenceStatic.Licence;
            // The previous licence is kept in a local and put back in finally, so the tests that
            // run later see it unchanged.
            LicenceStatic.Licence = new ALSARIA.ViewEntity.LicenceConfiguration
            {
                ClientCount = 10, OrganizationCount = 5, FinanceCodingLevelCount = 4, lstActivedSystems = new List<int> { (int)SystemsType.UsersManagement }
            };
            // Cleared so that the checks at the end can only pass if the login itself set the
            // user.
            UserStatic.CurrentUser = null;
            var shown = new List<string>();
            var answer = Answer(shown);
            try
            {
                using (var login = new ALSARIA.Users.frmLogin(false))
                {
                    login.Show();
                    // Lets the form's shown-time work run once through the message loop before the
                    // combo and text box are filled.
                    Application.DoEvents();
                    var user = (ComboBox)login.Controls.Find("cmbKarbar", true)[0];
                    // FindStringExact returns -1 when no item matches, which clears the selection;
                    // the login would then not end with DialogResult.OK.
                    user.SelectedIndex = user.FindStringExact("کاربر اصلی");
                    login.Controls.Find("txtPass", true)[0].Text = "admin";
                    ((Button)login.Controls.Find("btnOK", true)[0]).PerformClick();
                    Assert.Equal(DialogResult.OK, login.DialogResult);
                }
            }
            finally
            {
                // Disposing the timer stops it before the licence is restored.
                answer.Dispose();
                LicenceStatic.Licence = licence;
            }
            // Empty means no message box of any kind appeared during the sign-in.
            Assert.Empty(shown);
            Assert.Equal(1, UserStatic.CurrentUser.ID);
            Assert.True(UserStatic.CurrentUser.IsAdmin);
        }

        [Fact]
        public void TheScreensWhoseResourceSetsWereMissingOpenFromTheirCallersAndMenuRows()
        {
            // The user is installed directly here, without a login, with fiscal year 1 as the
            // current one.
            UserStatic.CurrentUser = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }, lstConfiguration = new List<ConfigurationView>()
            };
            var shown = new List<string>();
            var answer = Answer(shown);
            Form added = null;
            // Waits until frmAnbarAdd is open, then stops and closes it; if Add shows that form
            // modally, PerformClick returns only after this tick.
            var close = new Timer { Interval = 300 };
            close.Tick += (s, e) =>
            {
                added = Application.OpenForms.OfType<ALSARIA.Common.Anbar.frmAnbarAdd>().FirstOrDefault();
                if (added == null) return;
                close.Stop();
                added.Close();
            };
            try
            {
                // the warehouse list's Add opens the warehouse form
                using (var list = MenuRow.OpenFromMenu("ALSARIA.Common.Anbar.frmAnbarView"))
                {
                    list.Show();
                    close.Start();
                    ((ucToolbarProperty)list.Controls.Find("ucToolbar", true)[0]).Button(ButtonType.Add).PerformClick();
                }
                // added keeps its reference after Close, so a non-null value proves the form was
                // opened.
                Assert.NotNull(added);
                // the others from their menu rows (frmKalaSerialFollowReport holds ucKalaSerialProperty, FrmTaskPermissionAdd ucTaskProperty)
                foreach (var path in new[]
                {
                    "ALSARIA.Common.Hazineha.frmGorooheHazinehaAdd", "ALSARIA.Finance.ManagementAccounting.ElectronicOfficeFolder.frmCompareVoucerWithSystems",
                    "ALSARIA.Store.Report.Official.FrmKartexAnbarOfficial", "ALSARIA.Treasury.GardeshCheque.frmPasChek", "ALSARIA.UserControls.Forms.frmNumbers",
                    "ALSARIA.Common.GoodsSerial.frmKalaSerialFollowReport", "ALSARIA.WorkflowManagement.Tasks.FrmTaskPermissionAdd",
                })
                    using (var frm = MenuRow.OpenFromMenu(path))
                    {
                        // Counts the recorded messages before Show, so a message caused by this
                        // form is followed in the list by the form's name; this produces the
                        // two-entry sequence asserted at the end.
                        int before = shown.Count;
                        frm.Show();
                        Application.DoEvents();
                        Assert.True(frm.Visible, path);
                        if (shown.Count > before)
                            shown.Add(frm.Name);
                    }
            }
            finally
            {
                close.Dispose();
                answer.Dispose();
            }
            // the voucher comparison opens, then its first search fails: 041 VoucherComparisonQuery is another version's
            // query (its tables, its arguments), not the one CompareVoucerWithSystemsBll calls
            Assert.Equal(new[] { nameof(OkErrorMessage), "frmCompareVoucerWithSystems" }, shown);
        }
    }
}
