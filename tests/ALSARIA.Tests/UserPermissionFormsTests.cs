/*
 * Drives the users' data-permission forms and the services form the way a user would, against the
 * real database, then reads the stored rows back to check what each save did. Every test first
 * makes the admin the static current user and starts a WinForms timer that closes any message box
 * that appears. The timer's ticks run inside the modal box's own message loop, so a save that is
 * waiting on a box can finish. Users come from NewUser, which links each one to a fresh Tafsili
 * row, and controls are reached by name through Find. The timer is disposed in finally so it does
 * not keep closing boxes after its test.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Users.UserControls;
using ALSARIA.Users_BLL;
using ALSARIA.Users_BLL.models;
using Microsoft.EntityFrameworkCore;
using Xunit;
using static ALSARIA.Tests.MenuRow;

namespace ALSARIA.Tests
{
    /// <summary>The users' data permissions (067 KarbarPermissionFolder) and the services screen of the common data (102),
    /// opened from their menu rows.</summary>
    [Collection("database")]
    public class UserPermissionFormsTests
    {
        /// <summary>
        /// Builds an admin with the users' and Hesabdari systems active and stores it in
        /// UserStatic.CurrentUser, so any code reading that static sees this admin; its ID 1 is the
        /// creator later expected on saved permissions.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 100,
                lstActivedSystem = new List<int> { (int)SystemsType.UsersManagement, (int)SystemsType.Hesabdari },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
                lstConfiguration = new List<ConfigurationView>()
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>Closes the message boxes, answering a question with answer; what they said goes to shown.</summary>
        private static System.Windows.Forms.Timer CloseMessages(List<string> shown, DialogResult answer = DialogResult.No)
        {
            // A WinForms timer raises Tick through the UI thread's message loop, so it fires while
            // a modal message box is pumping messages rather than in the middle of test code; 200
            // ms gives the box time to appear.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot because closing a form removes it from
                // Application.OpenForms, and changing that collection during enumeration would
                // throw.
                foreach (var msg in Application.OpenForms.OfType<MessageFormBase>().ToList())
                {
                    // Records the box's type name and MessageFormBase.LastMessage, e.g.
                    // "OkErrorMessage: ...", so tests can check which kind of box appeared with
                    // StartsWith(nameof(...)).
                    shown.Add(msg.GetType().Name + ": " + MessageFormBase.LastMessage);
                    // Only yes/no questions take the given answer; every other box is just closed.
                    if (msg is YesNoMessage)
                        msg.DialogResult = answer;
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Searches the whole control tree, nested containers included, and takes the first match;
        /// a missing name throws IndexOutOfRangeException and a wrong type throws
        /// InvalidCastException, either of which fails the test at once.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>
        /// Creates an active, non-admin user whose Tafsili row uses code as its code and name as
        /// its title, and returns the user's ID as it stands after KarbarBll.Add.
        /// </summary>
        private static int NewUser(CurrentUserView admin, string name, long code)
        {
            var user = new Karbar { Name = name, IsActive = true, IsAdmin = false };
            using (var db = Global.GetDB())
            {
                // The next ID is picked by hand: the nullable cast makes Max return null on an
                // empty table, so the first row gets 0 + 1 = 1 instead of throwing.
                var tafsili = new Tafsili { ID = (db.Tafsilis.Max(t => (long?)t.ID) ?? 0) + 1, Code = code, Title = name, Pro_ID_VahedMali = 1 };
                db.Tafsilis.Add(tafsili);
                // Saved before the user is added, so Taf_ID points at a row that is already
                // stored.
                db.SaveChanges();
                user.Taf_ID = tafsili.ID;
                Assert.True(new KarbarBll(admin).Add(user, db));
            }
            return user.ID;
        }

        [Fact]
        public void ADataPermissionAddedInItsFormIsEditedListedForItsUserAndDeletedFromTheList()
        {
            var admin = Admin();
            // owner is the user who holds the permission; viewed is the user whose records it
            // opens up.
            int owner = NewUser(admin, "perm_owner_978", 97801), viewed = NewUser(admin, "perm_viewed_978", 97802);
            var shown = new List<string>();
            // Questions are answered Yes here, so any confirmation asked along the way is accepted
            // and does not cancel the step.
            var timer = CloseMessages(shown, DialogResult.Yes);
            try
            {
                using (var add = OpenFromMenu("ALSARIA.Users.KarbarPermissionFolder.FrmKarbarPermissionAdd"))
                {
                    add.Show();
                    Find<RadioButton>(add, "rdbKarbar").Checked = true;
                    Find<ucKarbarProperty>(add, "ucKarbarProperty1").SetKarbar(owner);
                    // The kind that lets the user see another user's records (the seeded permission kinds list 819).
                    Find<ComboBox>(add, "cmbType").SelectedValue = (int)NoeDomain.PRTLockTime;
                    // Choosing that kind must show the second user picker, which is where the
                    // viewed user is set.
                    Assert.True(Find<ucKarbarProperty>(add, "ucKarbarProperty2").Visible);
                    Find<ucKarbarProperty>(add, "ucKarbarProperty2").SetKarbar(viewed);
                    // The form's toolbar is named btnView; its Save stores the row and, on
                    // success, closes the form with OK.
                    Find<ucToolbarProperty>(add, "btnView").Button(ButtonType.Save).PerformClick();
                    Assert.Equal(DialogResult.OK, add.DialogResult);
                }
                KarbarPermission saved;
                using (var db = Global.GetDB())
                    saved = db.KarbarPermissions.AsNoTracking().Single(p => p.Kar_ID == owner);
                // The chosen NoeDomain kind is stored as row type KarbarPermissionType.PrsOutSide,
                // together with the viewed user and creator 1, the admin set by Admin().
                Assert.Equal(((int)KarbarPermissionType.PrsOutSide, viewed, 1), (saved.Dom_ID_RowType, saved.Kar_ID_View.Value, saved.Kar_ID_Creator));

                // The list's Edit opens the add form on the row: made a field permission, it keeps the field and drops the viewed user.
                using (var edit = new ALSARIA.Users.KarbarPermissionFolder.FrmKarbarPermissionAdd(true, saved.ID))
                {
                    edit.Show();
                    // Opening in edit mode with the row's ID must load the stored viewed user into
                    // the second picker.
                    Assert.Equal(viewed, Find<ucKarbarProperty>(edit, "ucKarbarProperty2").MyKarbar.ID);
                    Find<ComboBox>(edit, "cmbType").SelectedValue = (int)NoeDomain.PRTFieldShow;
                    Find<Control>(edit, "txtValue").Text = "Mablagh";
                    Find<ucToolbarProperty>(edit, "btnView").Button(ButtonType.Save).PerformClick();
                    Assert.Equal(DialogResult.OK, edit.DialogResult);
                }
                using (var db = Global.GetDB())
                    saved = db.KarbarPermissions.AsNoTracking().Single(p => p.Kar_ID == owner);
                // Single again, so the edit changed the existing row instead of adding a new one;
                // the field permission is stored as row type Organization_Amount with Mablagh as
                // its value.
                Assert.Equal(((int)KarbarPermissionType.Organization_Amount, "Mablagh", null), (saved.Dom_ID_RowType, saved.Value, saved.Kar_ID_View));

                using (var view = OpenFromMenu("ALSARIA.Users.KarbarPermissionFolder.FrmKarbarPermissionView"))
                {
                    view.Show();
                    // Setting the owner in the list form filters the grid to that user's
                    // permissions.
                    Find<ucKarbarProperty>(view, "ucKarbarProperty1").SetKarbar(owner);
                    var grid = Find<ucGridJanusProperty>(view, "ucGrid");
                    // Assert.Single fails unless exactly one row is listed, and returns that row
                    // for the checks below.
                    var row = Assert.Single((List<KarbarPermissionView>)grid.DataSource);
                    Assert.Equal((saved.ID, "perm_owner_978"), (row.ID, row.Username));
                    // Deletes the listed row; the grid's data source must then be an empty list.
                    Find<ucToolbarProperty>(view, "ucToolbar").Button(ButtonType.Delete).PerformClick();
                    Assert.Empty((List<KarbarPermissionView>)grid.DataSource);
                }
                // No error box appeared at any step of the test.
                Assert.DoesNotContain(shown, m => m.StartsWith(nameof(OkErrorMessage)));
                using (var db = Global.GetDB())
                    Assert.False(db.KarbarPermissions.Any(p => p.Kar_ID == owner));
            }
            finally
            {
                timer.Dispose();
            }
        }

        [Fact]
        public void AnAllowedOrNotPermissionTakesItsAnswerFromItsListAndIsNotGivenTwice()
        {
            var admin = Admin();
            int owner = NewUser(admin, "perm_twice_978", 97803);
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            try
            {
                // Gives the same permission twice through two fresh add forms; the second attempt
                // must be refused.
                for (int i = 0; i < 2; i++)
                    using (var add = OpenFromMenu("ALSARIA.Users.KarbarPermissionFolder.FrmKarbarPermissionAdd"))
                    {
                        add.Show();
                        Find<ucKarbarProperty>(add, "ucKarbarProperty1").SetKarbar(owner);
                        Find<ComboBox>(add, "cmbType").SelectedValue = (int)NoeDomain.PRTMojazGheyreMojaz;
                        var kind = Find<ComboBox>(add, "cmbKindPermission");
                        // For the allowed-or-not kind, the second combo lists exactly two Domain
                        // entries, the allowed and the not-allowed answers, in that order.
                        Assert.Equal(new[] { "مجاز", "غیر مجاز" }, ((List<Domain>)kind.DataSource).Select(d => d.Title));
                        kind.SelectedValue = (int)NoeDomain.PRTNotPrint;
                        Find<ucToolbarProperty>(add, "btnView").Button(ButtonType.Save).PerformClick();
                        // The first save closes the form with OK; the duplicate leaves
                        // DialogResult at None, so the form stays open until the using block
                        // disposes it.
                        Assert.Equal(i == 0 ? DialogResult.OK : DialogResult.None, add.DialogResult);
                    }
                // The refusal is reported in an error box, which is the last message the timer
                // closed.
                Assert.StartsWith(nameof(OkErrorMessage), shown.Last());
                using (var db = Global.GetDB())
                    Assert.Equal((int)NoeDomain.PRTNotPrint, db.KarbarPermissions.Single(p => p.Kar_ID == owner).Dom_ID);
            }
            finally
            {
                timer.Dispose();
            }
        }

        [Fact]
        public void AServiceAddedInItsFormGetsItsDetailAccount()
        {
            var admin = Admin();
            // A service group and a unit for the form's pickers, told apart by their Dom_ID kind.
            var group = new OtherProperty { Name = "گروه خدمات ۹۷۸", Title = "گروه خدمات ۹۷۸", Code = 97801, Dom_ID = (int)NoeRadifProperties.GroohKhadamat, Pro_ID_VahedMali = 1 };
            var unit = new OtherProperty { Name = "ساعت ۹۷۸", Title = "ساعت ۹۷۸", Code = 97802, Dom_ID = (int)NoeRadifProperties.Vahed, Pro_ID_VahedMali = 1 };
            using (var db = Global.GetDB())
            {
                // IDs are assigned by hand as the next free ones, and unit takes the one after
                // group.
                group.ID = db.OtherProperties.Max(o => o.ID) + 1;
                unit.ID = group.ID + 1;
                db.OtherProperties.AddRange(group, unit);
                db.SaveChanges();
            }
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            try
            {
                using (var frm = OpenFromMenu("ALSARIA.Common.Services.frmServicesAdd"))
                {
                    frm.Show();
                    // The code is typed into the auto-code control's text box; 97805 is checked
                    // later as both the service's code and its Tafsili's code.
                    Find<ucAutoCodeProperty>(frm, "ucAutoCode1").txtCode.Text = "97805";
                    Find<Control>(frm, "txtTitle").Text = "Install 978";
                    // The pickers are set through their properties rather than through their
                    // lookup dialogs.
                    Find<ucGroohKhadamatProperty>(frm, "ucGroohKhadamat1").MyGroohKhadamat = group;
                    Find<ucVahedProperty>(frm, "ucVahed1").MyVahed = unit;
                    Find<ucToolbarProperty>(frm, "toolbar").Button(ButtonType.Save).PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
                Assert.DoesNotContain(shown, m => m.StartsWith(nameof(OkErrorMessage)));
                using (var db = Global.GetDB())
                {
                    var service = db.OtherProperties.Single(o => o.Title == "Install 978");
                    // The service is stored as a ServiceList row with the group as its parent, the
                    // chosen unit and the typed code.
                    Assert.Equal(((int)NoeRadifProperties.ServiceList, group.ID, unit.ID, 97805), (service.Dom_ID, service.Pro_ID_Parent.Value, service.Pro_ID_Unit.Value, service.Code));
                    // Saving also created the Tafsili row the service points to, with the same
                    // title and code; Code is cast to long so both tuples have the same element
                    // types.
                    var tafsili = db.Tafsilis.Single(t => t.ID == service.Taf_ID);
                    Assert.Equal(("Install 978", 97805L), (tafsili.Title, (long)tafsili.Code));
                }
            }
            finally
            {
                timer.Dispose();
            }
        }
    }
}
