/*
 * Tests screens opened from their menu rows, plus a few business-layer calls, against the shared
 * database in the "database" collection. The screens cover users, the common invoice settings, the
 * main menu and its shortcuts, fiscal years and their days, purchase-invoice payments, copying
 * user settings, and a permission check. Each test puts an admin into UserStatic.CurrentUser and
 * seeds rows with ids in the 9926 range. It runs an Answer timer that closes info, error and
 * yes/no boxes and records their type names, so the test can end by asserting exactly which boxes
 * appeared. The invoice-payment test calls FactorKharidBll inside a database transaction instead
 * of going through a form.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ALSARIA.Tests
{
    /// <summary>The jobs that had no test, each opened from its menu row.</summary>
    [Collection("database")]
    public class BaseJobsTests
    {
        /// <summary>
        /// Returns a new user on each call without storing it, so callers set
        /// UserStatic.CurrentUser themselves and may first change this instance (extra systems, a
        /// non-admin id) without affecting other tests.
        /// </summary>
        private static CurrentUserView Admin() => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 1000,
            lstActivedSystem = new List<int> { (int)SystemsType.UsersManagement, (int)SystemsType.Hesabdari },
            Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 },
            lstConfiguration = new List<ConfigurationView>()
        };

        /// <summary>Closes the info/error boxes (noting their kind) and answers Yes to a question.</summary>
        private static Timer Answer(List<string> shown)
        {
            // Ticks run inside the modal loops of the boxes, so this timer can close boxes opened
            // by clicks that have not yet returned.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Only the three message-box types are closed; other forms, such as the add form
                // another timer fills, stay open.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage || f is YesNoMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.DialogResult = msg is YesNoMessage ? DialogResult.Yes : DialogResult.OK;
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void AUserIsAddedFromTheUserListThroughItsAddFormAndDeletedFromTheList()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            using (var db = Global.GetDB())
            {
                // Seeds the account that the new user is linked to.
                db.Tafsilis.Add(new Tafsili { ID = 992601, Code = 992601, Title = "کاربر ۹۹۲۶", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var answer = Answer(shown);
            var fill = new Timer { Interval = 300 };
            // Waits for the add form that the Add click opens modally, fills the account and user
            // name, then saves it from inside that form's loop.
            fill.Tick += (s, e) =>
            {
                var add = Application.OpenForms.OfType<ALSARIA.Users.frmUsersAdd>().FirstOrDefault();
                if (add == null) return;
                // Stopped first, so a later tick cannot fill and save the form a second time while
                // the save is running.
                fill.Stop();
                ((ucTafsiliProperty)add.Controls.Find("_daldatroTafsiliBox1", true)[0]).SetTafsili(992601);
                add.Controls.Find("txtKarbarName", true)[0].Text = "user9926";
                ((ucToolbarProperty)add.Controls.Find("ucToolbarProperty1", true)[0]).Button(ButtonType.Save).PerformClick();
            };
            try
            {
                using (var frm = MenuRow.OpenFromMenu("ALSARIA.Users.frmUsersView"))
                {
                    frm.Show();
                    var toolbar = (ucToolbarProperty)frm.Controls.Find("ucToolbar1", true)[0];
                    var grid = (ucGridJanusProperty)frm.Controls.Find("dgForm1", true)[0];
                    // Started just before the Add click, because that click blocks until the add
                    // form closes.
                    fill.Start();
                    toolbar.Button(ButtonType.Add).PerformClick();
                    Karbar saved;
                    using (var db = Global.GetDB())
                        saved = db.Karbars.Single(k => k.Name == "user9926");
                    Assert.Equal(992601, saved.Taf_ID);
                    Assert.True(saved.IsActive);
                    // The list is reread after the add, and the new user must already be in it.
                    var rows = (List<ALSARIA.Users_BLL.models.KarbarView>)grid.DataSource;
                    Assert.Contains(rows, r => r.ID == saved.ID && r.Username == "user9926");

                    // Delete works on the grid's current row, so the new user's row is selected
                    // first.
                    grid.MoveToRowIndex(rows.FindIndex(r => r.ID == saved.ID));
                    // The delete asks a yes/no question that the Answer timer answers Yes; it is
                    // the only box the test expects.
                    toolbar.Button(ButtonType.Delete).PerformClick();
                    Assert.DoesNotContain((List<ALSARIA.Users_BLL.models.KarbarView>)grid.DataSource, r => r.ID == saved.ID);
                }
            }
            finally
            {
                fill.Dispose();
                answer.Dispose();
            }
            // Exactly one box, the delete question, appeared, and the user row is gone from the
            // database.
            Assert.Equal(new[] { nameof(YesNoMessage) }, shown);
            using (var db = Global.GetDB())
                Assert.False(db.Karbars.Any(k => k.Name == "user9926"));
        }

        [Fact]
        public void TheCommonInvoiceOptionsAreSavedFromTheirMenuRowScreenAndShownWhenItOpensAgain()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            var shown = new List<string>();
            var answer = Answer(shown);
            try
            {
                using (var frm = MenuRow.OpenFromMenu("ALSARIA.ConfigurationForms.frmCommonConfig"))
                {
                    frm.Show();
                    // Processes queued window messages so the shown form has finished loading
                    // before its fields are set.
                    Application.DoEvents();
                    frm.Controls.Find("txtServicePlace", true)[0].Text = "محل خدمت 9926";
                    ((CheckBox)frm.Controls.Find("chkUseBudget", true)[0]).Checked = true;
                    ((ComboBox)frm.Controls.Find("cmbStorekeeperMode", true)[0]).SelectedIndex = 0;
                    ((ucToolbarProperty)frm.Controls.Find("ucToolbar", true)[0]).Button(ButtonType.Save).PerformClick();
                    // A successful save closes the form with OK and shows no box.
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
                // Reopening reads the stored values back, so the typed service place and the
                // checked budget option must reappear.
                using (var frm = MenuRow.OpenFromMenu("ALSARIA.ConfigurationForms.frmCommonConfig"))
                {
                    frm.Show();
                    Application.DoEvents();
                    Assert.Equal("محل خدمت 9926", frm.Controls.Find("txtServicePlace", true)[0].Text);
                    Assert.True(((CheckBox)frm.Controls.Find("chkUseBudget", true)[0]).Checked);
                }
            }
            finally
            {
                answer.Dispose();
            }
            Assert.Empty(shown);
            using (var db = Global.GetDB())
                Assert.Equal("True", db.Configurations.Single(c => c.Dom_ID == (int)ConfigurationType.UseBudjet).Value);
        }

        [Fact]
        public void TheCommonInvoiceOptionsAreSavedWhileNoStorekeeperModeIsStored()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            using (var db = Global.GetDB())
            {
                // Removes every stored ShenavariMahalKhadamat row, so the form opens with no
                // stored storekeeper mode.
                db.Configurations.RemoveRange(db.Configurations.Where(c => c.Dom_ID == (int)ConfigurationType.ShenavariMahalKhadamat));
                db.SaveChanges();
            }
            var shown = new List<string>();
            var answer = Answer(shown);
            try
            {
                using (var frm = MenuRow.OpenFromMenu("ALSARIA.ConfigurationForms.frmCommonConfig"))
                {
                    frm.Show();
                    Application.DoEvents();
                    ((ucToolbarProperty)frm.Controls.Find("ucToolbar", true)[0]).Button(ButtonType.Save).PerformClick();
                    // Saving without touching any field still succeeds with no box shown.
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
            }
            finally
            {
                answer.Dispose();
            }
            Assert.Empty(shown);
        }

        [Fact]
        public void AMenuRowOpensItsFormThroughTheMainMenuOnlyOnceAndBecomesADesktopShortcut()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            Place place;
            using (var db = Global.GetDB())
                place = db.Places.Single(p => p.FormPath == "ALSARIA.Users.frmUsersView");
            var shown = new List<string>();
            var answer = Answer(shown);
            try
            {
                using (var menu = new ALSARIA.StartUp.frmMainMenuClub())
                {
                    // Opening the row shows the user list titled with the row's title.
                    menu.OpenForm(place.ID);
                    var frm = Assert.Single(Application.OpenForms.OfType<ALSARIA.Users.frmUsersView>());
                    Assert.Equal(place.Title, frm.Text);
                    // Opening the same row again leaves the same single instance open instead of
                    // adding a second form.
                    menu.OpenForm(place.ID);
                    Assert.Same(frm, Assert.Single(Application.OpenForms.OfType<ALSARIA.Users.frmUsersView>()));
                    frm.Close();
                    // The form is not in a using block, so it is closed and disposed here.
                    frm.Dispose();

                    // The desktop shortcut of a menu row, over the user's shortcuts as the menu's Load reads them.
                    using (var cnn = Global.GetSqlConnection())
                        menu.lstShortcut = new ALSARIA.Common_BLL.ShortcutBll(Admin()).GetUserShortCut(1, cnn);
                    // The first add returns a shortcut for the row; the second returns null, and
                    // the database holds a single row for that user and place.
                    Assert.Equal(place.ID, menu.AddShortcut(place.ID).Place_ID);
                    Assert.Null(menu.AddShortcut(place.ID));
                    using (var db = Global.GetDB())
                        Assert.Single(db.Shortcuts.Where(c => c.Kar_ID == 1 && c.Place_ID == place.ID));
                    // DeleteShortcut reports true and removes the stored row.
                    Assert.True(menu.DeleteShortcut(place.ID));
                    using (var db = Global.GetDB())
                        Assert.False(db.Shortcuts.Any(c => c.Kar_ID == 1 && c.Place_ID == place.ID));
                }
            }
            finally
            {
                answer.Dispose();
            }
            Assert.Empty(shown);
        }

        [Fact]
        public void AFiscalYearIsClosedAndOpenedAgainFromTheFiscalYearList()
        {
            var admin = Admin();
            ALSARIA.Static.UserStatic.CurrentUser = admin;
            const int id = 9926;
            using (var db = Global.GetDB())
                Assert.True(new ALSARIA.Common_BLL.Finance_CycleBll(admin).Add(new Finance_Cycle { ID = id, Title = "سال مالی ۹۹۲۶", TarikhAz = 14760101, TarikhEla = 14761229 }, db));
            var shown = new List<string>();
            var answer = Answer(shown);
            try
            {
                using (var frm = MenuRow.OpenFromMenu("ALSARIA.Common.InfoForms.FrmFiscalYearView"))
                {
                    frm.Show();
                    var grid = (ucGridJanusProperty)frm.Controls.Find("ucGridJanusProperty4", true)[0];
                    var toolbar = (ucToolbarProperty)frm.Controls.Find("ucToolbarProperty4", true)[0];
                    // The loop closes the year first and then opens it, expecting Is_Close to be
                    // true and then false after each click.
                    foreach (var (button, closed) in new[] { ("closefinacialyear", true), ("openfinacialyear", false) })
                    {
                        // The grid's list is reread on each pass, and the row is found again by id
                        // before it is selected.
                        var rows = (List<ALSARIA.Common_BLL.Models.Finance_CycleView>)grid.DataSource;
                        int index = rows.FindIndex(r => r.ID == id);
                        Assert.True(index >= 0);
                        grid.MoveToRowIndex(index);
                        // Checks that the grid's current row is the test year before the button
                        // acts on it.
                        Assert.Equal(id, System.Convert.ToInt32(grid.GetCurrentCode("ID")));
                        toolbar.Button(button).PerformClick();
                        using (var db = Global.GetDB())
                            Assert.Equal(closed, db.Finance_Cycles.Single(f => f.ID == id).Is_Close);
                    }
                }
            }
            finally
            {
                answer.Dispose();
            }
            // Each of the two clicks asked one yes/no question.
            Assert.Equal(new[] { nameof(YesNoMessage), nameof(YesNoMessage) }, shown);
        }

        /// <summary>
        /// Fiscal-year days (روزهای سال مالی): the days the day list generates for a year are the days of that Persian year
        /// alone: 1407 is no leap year, so it gets 365 days and none of 1408.
        /// </summary>
        [Fact]
        public void TheDaysGeneratedForAFiscalYearAreTheDaysOfThatYear()
        {
            var admin = Admin();
            ALSARIA.Static.UserStatic.CurrentUser = admin;
            const int id = 9927;
            using (var db = Global.GetDB())
                Assert.True(new ALSARIA.Common_BLL.Finance_CycleBll(admin).Add(new Finance_Cycle { ID = id, Code = 1407, Title = "سال مالی ۱۴۰۷", TarikhAz = 14070101, TarikhEla = 14071229 }, db));
            var shown = new List<string>();
            var answer = Answer(shown);
            try
            {
                using (var frm = MenuRow.OpenFromMenu("ALSARIA.Common.InfoForms.FrmFiscalYearDetailView", id))
                {
                    frm.Show();
                    // Until waits on MenuRow.Settled, so the form's loading has finished before
                    // the Plus button is used.
                    Assert.True(MenuRow.Until(() => MenuRow.Settled(frm)));
                    ((ucToolbarProperty)frm.Controls.Find("toolbar", true)[0]).Button(ButtonType.Plus).PerformClick();
                    Assert.True(MenuRow.Until(() => MenuRow.Settled(frm)));
                }
            }
            finally
            {
                answer.Dispose();
            }
            using (var db = Global.GetDB())
            {
                var days = db.Finance_Cycle_Details.Where(d => d.FC_ID == id).Select(d => d.JDate).ToList();
                // Count, first day and last day are compared together as one tuple, so 365 days
                // ending on 14071229 means no day of the next year was added.
                Assert.Equal((365, 14070101, 14071229), (days.Count, days.Min(), days.Max()));
            }
            Assert.Equal(new[] { nameof(YesNoMessage), nameof(OkInfoMessage) }, shown);
        }

        [Fact]
        public void APaidChequeAndABankTransferAreSavedAsThePaymentsOfAPurchaseInvoice()
        {
            var admin = Admin();
            // Purchase and Treasury are turned on only for this test's user instance.
            admin.lstActivedSystem.AddRange(new[] { (int)SystemsType.Purchase, (int)SystemsType.Treasury });
            ALSARIA.Static.UserStatic.CurrentUser = admin;
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 992605, Code = 992605, Title = "فروشنده ۹۹۲۶", Pro_ID_VahedMali = 1 });
                db.Tafsilis.Add(new Tafsili { ID = 992607, Code = 992607, Title = "بانک ۹۹۲۶", Pro_ID_VahedMali = 1 });
                db.kalas.Add(new kala { ID = 992606, Code = "992606", Name = "کالا ۹۹۲۶", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                db.SaveChanges();
            }
            // The rows ucPardakht takes from its dialogs (their OK stops at the date box, whose hidden formats read 0):
            // frmChekPardakhtiAdd's cheque of a bank account and frmHavalehAdd's transfer from it.
            var cheque = new DaryaftPardakht { Dom_ID_NoeMaster = 39, Dom_ID_NoeDetail = 44, Taf_ID_BestanKar = 992607, Mablagh = 6000, ShomarehSanad = "992601", Tarikh = 14050315, TarikhSodoor = 14050415, IsAvalDoreh = false, AutoPasChek = false };
            var transfer = new DaryaftPardakht { Dom_ID_NoeMaster = (short)NoeBargehDaryaftPardakht.frmOperationPardakht, Dom_ID_NoeDetail = (short)NoeBargehDaryaftPardakht.Saier, Dom_ID_DocType = 2312, Taf_ID_BestanKar = 992607, Mablagh = 4000, ShomarehSanad = "H-9926", Tarikh = 14050315 };
            var invoice = new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050315, Taf_ID_Moshtari = 992605, Sharh = "خرید ۹۹۲۶" };
            var line = new BargehDetail { Kal_ID = 992606, Tedad = 2, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 5000, Dom_ID_Noe = (int)BargehDetailRowType.Kala, Pro_ID_Unit = 1, Title = "کالا ۹۹۲۶" };
            // If Add returns false, the assertion throws before Commit, and disposing the
            // uncommitted transaction rolls the writes back.
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(new ALSARIA.Purchase_BLL.FactorKharidBll(admin).Add(invoice, new List<BargehDetail> { line }, new List<DaryaftPardakht> { cheque, transfer }, null, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                // GetByID reloads the invoice together with its payments.
                var payments = new ALSARIA.Purchase_BLL.FactorKharidBll(admin).GetByID(invoice.ID, db).DaryaftPardakhts;
                Assert.Equal(2, payments.Count);
                // Both payments get the supplier 992605 as Taf_ID_BedehKar, which neither payment
                // object set.
                Assert.All(payments, p => Assert.Equal((long?)992605, p.Taf_ID_BedehKar));
                var savedCheque = payments.Single(p => p.Dom_ID_NoeDetail == 44);
                // The cheque's state, Pas_Nashodeh, is stored both on the payment and on its
                // GardesheCheks row.
                Assert.Equal((short?)VaziatChek.Pas_Nashodeh, savedCheque.Dom_ID_VaziatChek);
                Assert.Equal((short)VaziatChek.Pas_Nashodeh, db.GardesheCheks.Single(g => g.DaryaftPardakht_ID == savedCheque.ID).Dom_ID_Vaziat);
                // The transfer, found by its amount of 4000, keeps the document type it was given.
                Assert.Equal((int?)2312, payments.Single(p => p.Mablagh == 4000).Dom_ID_DocType);
            }
        }

        [Fact]
        public void AUsersSettingsAreCopiedToAnotherUserFromTheirMenuRowScreen()
        {
            var admin = Admin();
            ALSARIA.Static.UserStatic.CurrentUser = admin;
            Karbar from = new Karbar { Name = "from9926", Taf_ID = 992608, IsActive = true, IsAdmin = false };
            Karbar to = new Karbar { Name = "to9926", Taf_ID = 992609, IsActive = true, IsAdmin = false };
            using (var db = Global.GetDB())
            {
                // Add fills in the users' ids, which the setting row and the combo boxes then use.
                Assert.True(new ALSARIA.Users_BLL.KarbarBll(admin).Add(from, db));
                Assert.True(new ALSARIA.Users_BLL.KarbarBll(admin).Add(to, db));
                // The one setting that the screen should copy from the first user to the second.
                db.Settings.Add(new Setting { Kar_ID = from.ID, FormName = "frm9926", Gorooh = "frm", Name = "Width", Value = "640" });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var answer = Answer(shown);
            try
            {
                using (var frm = MenuRow.OpenFromMenu("ALSARIA.Users.frmUsersTransferSetting"))
                {
                    frm.Show();
                    ((ComboBox)frm.Controls.Find("cmbFrom", true)[0]).SelectedValue = from.ID;
                    ((ComboBox)frm.Controls.Find("cmbTo", true)[0]).SelectedValue = to.ID;
                    ((Button)frm.Controls.Find("btnOk", true)[0]).PerformClick();
                    // The OK button closes the screen with OK and shows no box.
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
            }
            finally
            {
                answer.Dispose();
            }
            Assert.Empty(shown);
            using (var db = Global.GetDB())
            {
                Assert.Equal("640", db.Settings.Single(x => x.Kar_ID == to.ID && x.FormName == "frm9926" && x.Name == "Width").Value);
                // The two users go again: users count against the licence's client count that other tests add users under.
                db.Settings.RemoveRange(db.Settings.Where(x => x.FormName == "frm9926"));
                db.Karbars.RemoveRange(db.Karbars.Where(k => k.ID == from.ID || k.ID == to.ID));
                db.SaveChanges();
            }
        }

        /// <summary>A user allowed to close a fiscal year but not to open one sees the fiscal-year list's close button and not its open button.</summary>
        [Fact]
        public void AUserAllowedOnlyToCloseAFiscalYearGetsTheCloseButtonAndNotTheOpenOne()
        {
            var clerk = Admin();
            // A non-admin user with its own id, so permission rows decide which buttons it gets.
            clerk.ID = 992664;
            clerk.IsAdmin = false;
            using (var db = Global.GetDB())
            {
                // Allows only the closefinacialyear operation of the Common system for this user.
                db.Mahdoodiats.Add(new Mahdoodiat { Kar_ID = clerk.ID, Amaliat_ID = db.AmaliateSystems.Single(a => a.AS_ID == (int)OperationSystem.Common && a.Name == "closefinacialyear").ID, IsAllowed = true });
                db.SaveChanges();
            }
            ALSARIA.Static.UserStatic.CurrentUser = clerk;
            try
            {
                using (var frm = MenuRow.OpenFromMenu("ALSARIA.Common.InfoForms.FrmFiscalYearView"))
                {
                    frm.Show();
                    var toolbar = (ucToolbarProperty)frm.Controls.Find("ucToolbarProperty4", true)[0];
                    // The close button is enabled by the allowed operation; the open button has no
                    // permission row, so it stays disabled.
                    Assert.True(toolbar.Button("closefinacialyear").Enabled);
                    Assert.False(toolbar.Button("openfinacialyear").Enabled);
                }
            }
            finally
            {
                // Restores an admin, so later tests in the collection do not run as the clerk.
                ALSARIA.Static.UserStatic.CurrentUser = Admin();
            }
        }
    }
}
