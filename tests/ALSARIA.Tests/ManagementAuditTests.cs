/*
 * Drives management-accounting, treasury-voucher and voucher-template screens the way a user
 * would. Each test seeds rows through Global.GetDB or a Bll class, opens a screen with
 * MenuRow.OpenFromMenu (imported statically), presses toolbar buttons, then checks the grid's
 * DataSource or the database. Modal message boxes, pickers and settings dialogs would block the
 * test thread, so WinForms timers answer them: their Tick handlers run inside the modal loop, and
 * each timer is disposed in a finally block so it cannot act on a later test's forms. Admin must
 * run first, since screens and Bll classes read the static UserStatic.CurrentUser.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.ManagementAccounting_BLL;
using ALSARIA.Finance.VoucherTemplate_BLL;
using ALSARIA.Finance.VoucherTemplate_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using Xunit;
using Timer = System.Windows.Forms.Timer;
using static ALSARIA.Tests.MenuRow;

namespace ALSARIA.Tests
{
    /// <summary>Management accounting screens, subsystem documents waiting for a voucher and voucher templates, opened from their menu rows.</summary>
    [Collection("database")]
    public class ManagementAuditTests
    {
        /// <summary>
        /// Builds an admin in development mode with fiscal cycle and unit 1, and lists the given
        /// systems as active. With no arguments the active list is empty. The user is stored
        /// globally for the screens and also returned so tests can pass it to Bll constructors.
        /// </summary>
        private static CurrentUserView Admin(params SystemsType[] systems)
        {
            var user = new CurrentUserView { ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1, IsDevelopMode = true },
                lstActivedSystem = systems.Select(s => (int)s).ToList() };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Depth-first, pre-order walk: each child comes before its own descendants, and the root
        /// itself is left out. Tests use it to take the first ucToolbarProperty on a screen without
        /// knowing its name.
        /// </summary>
        private static IEnumerable<Control> Flatten(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Flatten(x)));

        /// <summary>
        /// Searches all nested children. Indexing [0] throws IndexOutOfRangeException when no
        /// control has the name, and the cast throws InvalidCastException when the control is of
        /// another type.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>Closes the info and error boxes as they come, recording their kinds.</summary>
        private static List<string> CloseMessages(Timer timer)
        {
            // Filled from the Tick handler while the test body is blocked in a modal loop, so
            // callers should read it only after the screen action returns.
            var shown = new List<string>();
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, because closing a form removes it from
                // Application.OpenForms while the loop would still be enumerating it.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            // The timer starts here. A handler a caller attaches before this call, as in the
            // header-link test, runs on the same ticks.
            timer.Start();
            // The live list is returned, not a copy, so it keeps growing as later boxes appear.
            return shown;
        }

        /// <summary>Opens the screen from its menu row, presses its list button and gives back the rows its grid shows.</summary>
        private static List<T> Listed<T>(string formPath, ButtonType button, string grid, params object[] args)
        {
            // The screen is disposed when the method returns; the list it hands back was read from
            // the grid before that.
            using (var form = OpenFromMenu(formPath, args))
            {
                form.Show();
                // DoEvents lets the form's Load and Shown handlers finish before the button is
                // clicked.
                Application.DoEvents();
                Flatten(form).OfType<ucToolbarProperty>().First().Button(button).PerformClick();
                // The cast throws InvalidCastException if the grid is bound to a list of a
                // different row type.
                return (List<T>)Find<ucGridJanusProperty>(form, grid).DataSource;
            }
        }

        [Fact]
        public void AHeaderStageIsSavedFromItsAddScreenAndListedInItsViewScreen()
        {
            // ManagementAccount must be active for the management-accounting screens used here.
            Admin(SystemsType.ManagementAccount);
            var timer = new Timer { Interval = 200 };
            try
            {
                // The timer exists before try, so the finally block can always dispose it.
                var shown = CloseMessages(timer);
                using (var form = OpenFromMenu("ALSARIA.Finance.ManagementAccounting.BaseFolder.frmAccountHeaderStageAdd", false))
                {
                    form.Show();
                    Find<Control>(form, "txtTitle").Text = "مرحله 991601";
                    Find<Control>(form, "txtDescription").Text = "نیمه قطعی";
                    Find<RadioButton>(form, "rSemiFreeze").Checked = true;
                    Find<ucToolbarProperty>(form, "utbTools").Button(ButtonType.Save).PerformClick();
                    // Save closes the add screen with DialogResult.OK only when the stage was
                    // stored.
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                // Exactly one info box and no error box confirms the save path reported success
                // and nothing else.
                Assert.Equal(new[] { "OkInfoMessage" }, shown);
            }
            finally
            {
                timer.Dispose();
            }
            using (var db = Global.GetDB())
            {
                var stage = db.OtherProperties.Single(p => p.Title == "مرحله 991601");
                // The chosen radio button is expected in Dom_ID_Detail with the value asserted
                // here, and the description field is expected in Description.
                Assert.Equal((57, "نیمه قطعی"), (stage.Dom_ID_Detail, stage.Description));
            }
            // its list shows it with its kind; Delete, answered yes, removes it
            var yes = new Timer { Interval = 200 };
            // DialogResult is set to Yes before Close, so the delete confirmation reads Yes when
            // its modal loop ends.
            yes.Tick += (s, e) => { foreach (var q in Application.OpenForms.OfType<YesNoMessage>().ToList()) { q.DialogResult = DialogResult.Yes; q.Close(); } };
            try
            {
                yes.Start();
                using (var view = OpenFromMenu("ALSARIA.Finance.ManagementAccounting.BaseFolder.frmAccountHeaderStageView", false))
                {
                    view.Show();
                    var grid = Find<ucGridJanusProperty>(view, "ucGridJanusProperty1");
                    // The grid is already bound once the view is shown, so the new stage can be
                    // found by its title.
                    var row = ((List<ALSARIA.Finance.ManagementAccounting_BLL.Models.AccountHeaderStageView>)grid.DataSource).Single(r => r.Title == "مرحله 991601");
                    // The kind column shows the name of the stage's kind; for the semi-freeze
                    // stage that is SoodoZiani.
                    Assert.Equal("SoodoZiani", row.Dom_Title_Noe);
                    // MoveTo must make the row current, because Delete acts on the grid's current
                    // row.
                    Assert.True(grid.DG.MoveTo((object)row));
                    Find<ucToolbarProperty>(view, "ucToolbarProperty1").Button(ButtonType.btnDelete).PerformClick();
                    // After deletion the grid is rebound, so the row must be gone from its new
                    // list.
                    Assert.DoesNotContain((List<ALSARIA.Finance.ManagementAccounting_BLL.Models.AccountHeaderStageView>)grid.DataSource, r => r.Title == "مرحله 991601");
                }
            }
            finally
            {
                yes.Dispose();
            }
            using (var db = Global.GetDB())
                Assert.DoesNotContain(db.OtherProperties, p => p.Title == "مرحله 991601");
        }

        [Fact]
        public void TheNewStageDialogOfTheStageListIsDisposedOnceClosed()
        {
            // Only the management-accounting system is needed to open the stage list.
            Admin(SystemsType.ManagementAccount);
            Form dialog = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Filtering on Visible waits until ShowDialog has actually displayed the add
                // dialog before pressing Cancel.
                var add = Application.OpenForms.OfType<ALSARIA.Finance.ManagementAccounting.BaseFolder.frmAccountHeaderStageAdd>().FirstOrDefault(f => f.Visible);
                if (add == null) return;
                dialog = add;
                // Cancel ends the dialog's modal loop, which returns control to the btnNew click
                // inside the view.
                Find<ucToolbarProperty>(add, "utbTools").Button(ButtonType.Cancel).PerformClick();
            };
            try
            {
                timer.Start();
                using (var view = OpenFromMenu("ALSARIA.Finance.ManagementAccounting.BaseFolder.frmAccountHeaderStageView", false))
                {
                    view.Show();
                    Find<ucToolbarProperty>(view, "ucToolbarProperty1").Button(ButtonType.btnNew).PerformClick();
                    // If the dialog never opened, dialog stays null and this line throws
                    // NullReferenceException; otherwise the view must have disposed it after it
                    // closed.
                    Assert.True(dialog.IsDisposed);
                }
            }
            finally
            {
                timer.Dispose();
            }
        }

        [Fact]
        public void AMoinIsLinkedToAHeaderPickedFromTheHeaderListOfItsLinkScreen()
        {
            // The returned user is kept so the Bll classes below act as the same admin as the
            // screens.
            var user = Admin(SystemsType.ManagementAccount);
            var header = new AccountHeader { SerialNo = 991602, Title = "سرفصل 991602" };
            using (var db = Global.GetDB())
            {
                // a balance-sheet stage, and a moin under a Kol of a balance-sheet group
                var stage = new OtherProperty { Title = "مرحله 991602", Dom_ID_Detail = (int)NoeGrooheHesab.Taraznamei };
                // Add assigns stage.ID, which the header needs next as its Pro_ID_Stage.
                Assert.True(new AccountHeaderStageBll(user).Add(stage, db));
                header.Pro_ID_Stage = stage.ID;
                // The header is added in the same context, so header.ID is known for the picker
                // and the later checks.
                Assert.True(new AccountHeaderBll(user).Add(header, db));
                db.GroohAccountMalis.Add(new GroohAccountMali { ID = 991602, Code = "991602", Title = "دارایی 991602", Dom_ID_Noe = (int)NoeGrooheHesab.Taraznamei });
                // The Kol belongs to the balance-sheet group through Gro_Hesab_ID.
                db.AccountItems.Add(new AccountItem { ID = 991613, Code = "991613", Title = "کل 991613", Dom_ID_Level = (int)NoeAccountItem.Kol, Gro_Hesab_ID = 991602, TarikhSabt = 14050410 });
                // The Moin has no group of its own, only its parent Kol through AI_ID, so the
                // screen has to reach the group's kind through the Kol.
                db.AccountItems.Add(new AccountItem { ID = 991602, Code = "991602", Title = "معین 991602", Dom_ID_Level = (int)NoeAccountItem.Moin, AI_ID = 991613, TarikhSabt = 14050410 });
                db.SaveChanges();
            }
            var picked = false;
            var timer = new Timer { Interval = 200 };
            try
            {
                // the header list opens as a picker: the user moves to the header and selects it
                timer.Tick += (s, e) =>
                {
                    var picker = Application.OpenForms.OfType<ALSARIA.Finance.ManagementAccounting.BaseFolder.frmAccountHeaderView>().FirstOrDefault(f => f.Visible);
                    if (picker == null) return;
                    var grid = Find<ucGridJanusProperty>(picker, "ucGridJanusProperty1");
                    var rows = (List<ALSARIA.Finance.ManagementAccounting_BLL.Models.AccountHeaderView>)grid.DataSource;
                    // picked becomes true only if MoveTo finds the header's row, and leaving with
                    // btnExit hands that current row back to the link screen.
                    picked = grid.DG.MoveTo((object)rows.Single(r => r.ID == header.ID));
                    Find<ucToolbarProperty>(picker, "ucToolbarProperty1").Button(ButtonType.btnExit).PerformClick();
                };
                var shown = CloseMessages(timer);
                // The argument is the moin's ID, the account the link screen works on.
                using (var form = OpenFromMenu("ALSARIA.Finance.ManagementAccounting.OperationFolder.frmAccountHeaderDependencyAdd", 991602))
                {
                    form.Show();
                    Application.DoEvents();
                    // The account type field shows the enum name of the group's kind reached
                    // through the Kol.
                    Assert.Equal("Taraznamei", Find<Control>(form, "txtAccountItemType").Text);
                    // Add opens the header list as a modal picker. When it returns, the link has
                    // been saved and a single info box reported it.
                    Find<ucToolbarProperty>(form, "ucToolbar").Button(ButtonType.Add).PerformClick();
                    Assert.True(picked);
                    Assert.Equal(new[] { "OkInfoMessage" }, shown);
                    var rows = (List<ALSARIA.Finance.ManagementAccounting_BLL.Models.AccountHeaderDependencyView>)Find<ucGridJanusProperty>(form, "DG").DataSource;
                    // The link grid shows one row, and that row names the header's stage.
                    Assert.Equal("مرحله 991602", Assert.Single(rows).Pro_Title_Stage);
                }
            }
            finally
            {
                timer.Dispose();
            }
            using (var db = Global.GetDB())
            {
                // The stored link ties the moin to the picked header.
                Assert.Equal(header.ID, db.AccountHeaderDependencies.Single(d => d.AI_ID == 991602).AH_ID);
                // a moin of a profit-and-loss group is not linked to a balance-sheet header
                db.GroohAccountMalis.Add(new GroohAccountMali { ID = 991616, Code = "991616", Title = "درآمد 991616", Dom_ID_Noe = (int)NoeGrooheHesab.SoodoZiani });
                db.AccountItems.Add(new AccountItem { ID = 991616, Code = "991616", Title = "معین 991616", Dom_ID_Level = (int)NoeAccountItem.Moin, Gro_Hesab_ID = 991616, TarikhSabt = 14050410 });
                db.SaveChanges();
                // A profit-and-loss moin against a header whose stage is balance-sheet is refused
                // by the Bll itself with HiException, without going through the screen.
                Assert.Throws<HiException>(() => new AccountHeaderDependencyBll(user).Add(new AccountHeaderDependency { AH_ID = header.ID, AI_ID = 991616 }, db));
            }
        }

        [Fact]
        public void AnElectronicOfficePeriodWithoutTrackingCodeIsRefusedByItsAddScreen()
        {
            Admin(SystemsType.ManagementAccount);
            var timer = new Timer { Interval = 200 };
            try
            {
                var shown = CloseMessages(timer);
                using (var form = OpenFromMenu("ALSARIA.Finance.ManagementAccounting.ElectronicOfficeFolder.frmVoucherElectronicOfficeAdd", false))
                {
                    form.Show();
                    // Only the description is filled; the tracking code stays empty.
                    Find<Control>(form, "mtxttxtDescription").Text = "دفتر 991603";
                    // The toolbar is found by type because the test does not rely on its name.
                    Flatten(form).OfType<ucToolbarProperty>().First().Button(ButtonType.Ok).PerformClick();
                    // A refused save leaves the dialog without an OK result.
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);
                }
                // Exactly one error box and no info box confirms the refusal path.
                Assert.Equal(new[] { "OkErrorMessage" }, shown);
            }
            finally
            {
                timer.Dispose();
            }
            // Nothing was written, so no period carries the description.
            using (var db = Global.GetDB())
                Assert.DoesNotContain(db.VoucherElectronicOffices, v => v.Description == "دفتر 991603");
        }

        [Fact]
        public void AProjectDeductionWithoutVoucherIsListedOnItsScreen()
        {
            Admin(SystemsType.ProjectVoucher);
            using (var db = Global.GetDB())
            {
                // The project's dates span the deduction's date, 14050414.
                db.PlanningPrograms.Add(new PlanningProgram { ID = 991604, Code = 991604, Title = "پروژه 991604", Fc_ID = 1, Pro_ID_VahedMali = 1, StartDate = 14050101, EndDate = 14051229 });
                // A deduction document tied to the project, with no voucher made for it yet.
                db.Bargehs.Add(new Bargeh { ID = 991604, Code = 991604, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050414, Kar_ID = 1, PP_ID = 991604, Dom_ID_Noe = (short)NoeBargeh.DeductionProject });
                db.SaveChanges();
            }
            // On this screen Preview fills the grid; the seeded row must appear exactly once.
            var row = Assert.Single(Listed<ALSARIA.Finance.PlanningProgramVoucher_BLL.Models.DeductionProjectNoVoucherModelView>(
                "ALSARIA.Finance.PlanningProgramVoucher.frmDeductionProjectNoVoucher", ButtonType.Preview, "ucGridJanusProperty"), r => r.ID == 991604);
            Assert.Equal(("پروژه 991604", 14050414), (row.PP_Title, row.Tarikh));
        }

        [Fact]
        public void PaidChequesDraftsAndChequeMovementsWithoutVoucherAreListedOnTheirScreens()
        {
            Admin(SystemsType.TreasuryVoucher);
            int received, paid;
            using (var db = Global.GetDB())
            {
                // Two detail accounts serve as the debit and credit sides of every slip.
                foreach (var id in new long[] { 991605, 991606 })
                    db.Tafsilis.Add(new Tafsili { ID = id, Code = id, Title = "حساب " + id, Pro_ID_VahedMali = 1 });
                // Mablagh is id - 990000, so slip 991608 has amount 1608, the value asserted for
                // the received draft. ShomarehSanad "S-" + id is the serial each list is expected
                // to show.
                DaryaftPardakht Slip(int id, NoeBargehDaryaftPardakht master, NoeDetailDaryaftPardakht detail) => new DaryaftPardakht { ID = id, Code = id, Dom_ID_NoeMaster = (short)master,
                    Dom_ID_NoeDetail = (short)detail, Tarikh = 14050415, Mablagh = id - 990000, ShomarehSanad = "S-" + id, NameBank = "ملت", Taf_ID_BedehKar = 991605, Taf_ID_BestanKar = 991606,
                    Kar_ID = 1, FC_ID = 1, Pro_ID_VahedMali = 1, Sharh = "برگه " + id };
                // Four slips: a paid cheque 991607, a received draft 991608, a paid draft 991609
                // and a received cheque 991610. Each list must show its own kind and leave out the
                // opposite direction.
                db.DaryaftPardakhts.AddRange(Slip(991607, NoeBargehDaryaftPardakht.Pardakht, NoeDetailDaryaftPardakht.Chek), Slip(991608, NoeBargehDaryaftPardakht.Daryaft, NoeDetailDaryaftPardakht.Havale),
                    Slip(991609, NoeBargehDaryaftPardakht.Pardakht, NoeDetailDaryaftPardakht.Havale), Slip(991610, NoeBargehDaryaftPardakht.Daryaft, NoeDetailDaryaftPardakht.Chek));
                // A movement of the received cheque in the collection state; its ID comes from the
                // database.
                var r = new GardesheChek { DaryaftPardakht_ID = 991610, Tarikh = 14050416, Dom_ID_Vaziat = (short)VaziatChek.DarJarianVosool, Mablagh = 1610, Kar_ID = 1, FC_ID = 1, Pro_ID_VahedMali = 1 };
                var p = new GardesheChek { DaryaftPardakht_ID = 991607, Tarikh = 14050416, Dom_ID_Vaziat = (short)VaziatChek.PassShodeh, Mablagh = 1607, Kar_ID = 1, FC_ID = 1, Pro_ID_VahedMali = 1 };
                db.GardesheCheks.AddRange(r, p);
                // SaveChanges fills the generated movement IDs, which are read right after into
                // received and paid.
                db.SaveChanges();
                (received, paid) = (r.ID, p.ID);
            }
            const string ns = "ALSARIA.Finance.TreasuryVoucher.";
            // The paid-cheque list shows the paid cheque with its serial and leaves out the
            // received cheque.
            var cheques = Listed<ALSARIA.Finance.TreasuryVoucher_BLL.Models.ChequeNoVoucherModelView>(ns + "frmChequePardakhtiNoVoucher", ButtonType.Run, "ucGrid");
            Assert.Equal("S-991607", Assert.Single(cheques, c => c.ID == 991607).Serial);
            Assert.DoesNotContain(cheques, c => c.ID == 991610);
            // The received-draft list, filled by btnRefresh, shows 991608 with its amount, 1608.
            Assert.Equal(1608m, Assert.Single(Listed<ALSARIA.Finance.TreasuryVoucher_BLL.Models.HavalehNoVoucherModelView>(ns + "frmHavalehDaryaftiNoVoucher", ButtonType.btnRefresh, "grdResult"), h => h.ID == 991608).Mablag);
            // The paid-draft list must leave out the received draft.
            var paidDrafts = Listed<ALSARIA.Finance.TreasuryVoucher_BLL.Models.HavalehNoVoucherModelView>(ns + "frmHavalehPardakhtiNoVoucher", ButtonType.RefreshData, "ucGrid");
            Assert.Equal("S-991609", Assert.Single(paidDrafts, h => h.ID == 991609).ShomareHavaleh);
            Assert.DoesNotContain(paidDrafts, h => h.ID == 991608);
            // Movements are looked up by their generated IDs, since those rows carry no code of
            // their own.
            var movement = Assert.Single(Listed<ALSARIA.Finance.TreasuryVoucher_BLL.Models.GardeshChequeDaryaftiNoVoucherModelView>(ns + "frmGardeshChequeDaryaftiNoVoucher", ButtonType.Show, "ucGridJanus"), g => g.ID == received);
            Assert.Equal(("S-991610", 1610m), (movement.ShomareCheck, movement.Mablagh));
            // The paid-cheque movement list shows the cheque's serial as CheckNo and leaves out
            // the received movement.
            var paidMovements = Listed<ALSARIA.Finance.TreasuryVoucher_BLL.Models.GardeshChequePardakhtiNoVoucherModelView>(ns + "frmGardeshChequePardakhtiNoVoucher", ButtonType.Show, "dgvNoSanadCheckGardeshChequePardakhti");
            Assert.Equal("S-991607", Assert.Single(paidMovements, g => g.ID == paid).CheckNo);
            Assert.DoesNotContain(paidMovements, g => g.ID == received);
        }

        [Fact]
        public void ExpenseSlipsAndOpeningBalancesWithoutVoucherAreListedOnTheirScreens()
        {
            Admin(SystemsType.TreasuryVoucher);
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 991614, Code = 991614, Title = "حساب 991614", Pro_ID_VahedMali = 1 });
                // An expense slip paid in cash, with the same detail account on both sides.
                db.DaryaftPardakhts.Add(new DaryaftPardakht { ID = 991615, Code = 991615, Dom_ID_NoeMaster = (short)NoeBargehDaryaftPardakht.Hazine, Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.Vajh,
                    Tarikh = 14050417, Mablagh = 91500, Taf_ID_BedehKar = 991614, Taf_ID_BestanKar = 991614, Kar_ID = 1, FC_ID = 1, Pro_ID_VahedMali = 1, Sharh = "هزینه 991615" });
                // An opening balance for the account at the start of the year; the Dom_ID values
                // are stored as they are.
                db.TafsiliReminds.Add(new TafsiliRemind { ID = 991614, FC_ID = 1, Pro_ID_VahedMali = 1, Taf_ID = 991614, Tarikh = 14050101, Price = 614000, Dom_ID_Nature = 799, Dom_ID_RowType = 802, Dom_ID_NatureRemind = 2122 });
                db.SaveChanges();
            }
            const string ns = "ALSARIA.Finance.TreasuryVoucher.";
            // The expense list is filled by Show and must contain the slip once.
            var expense = Assert.Single(Listed<ALSARIA.Finance.TreasuryVoucher_BLL.Models.HazinehNoVoucherModelView>(ns + "frmHazinehNoVoucher", ButtonType.Show, "ucGridJanusProperty1"), h => h.ID == 991615);
            // The expense-kind column is expected to carry the slip's Sharh text, and the amount
            // is 91500.
            Assert.Equal(("هزینه 991615", 91500m), (expense.NoeHazineh, expense.ArzAmount));
            // The opening-balance list is filled by btnSearchMove.
            var opening = Assert.Single(Listed<ALSARIA.Finance.TreasuryVoucher_BLL.Models.FirstPeriodNoVoucherModelView>(ns + "frmFirstPeriodNoVoucher", ButtonType.btnSearchMove, "ucJanusGrid"), r => r.ID == 991614);
            // The row shows the account's title and the opening amount.
            Assert.Equal(("حساب 991614", 614000m), (opening.Taf_Title, opening.Price));
        }

        [Fact]
        public void TheVoucherSettingsDialogOfTheReceivedFundsListIsReleasedOnceItCloses()
        {
            // TreasuryVoucher must be active for the received-funds list.
            Admin(SystemsType.TreasuryVoucher);
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 991630, Code = 991630, Title = "حساب 991630", Pro_ID_VahedMali = 1 });
                // A cash receipt without a voucher, which the list should offer for voucher
                // creation.
                db.DaryaftPardakhts.Add(new DaryaftPardakht { ID = 991631, Code = 991631, Dom_ID_NoeMaster = (short)NoeBargehDaryaftPardakht.Daryaft, Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.Vajh,
                    Tarikh = 14050418, Mablagh = 63100, NameBank = "ملی", Taf_ID_BedehKar = 991630, Taf_ID_BestanKar = 991630, Kar_ID = 1, FC_ID = 1, Pro_ID_VahedMali = 1, Sharh = "نقد 991631" });
                db.SaveChanges();
            }
            Form dialog = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Either settings dialog type is accepted, because the test only checks that the
                // one shown is released.
                var shown = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f is ALSARIA.Finance.VoucherHandler.frmVocuherSettings || f is ALSARIA.Finance.SanadHandler.frmSanadSettings);
                if (shown == null) return;
                dialog = shown;
                // Setting DialogResult on a modal form ends its ShowDialog, which stands for the
                // user cancelling.
                shown.DialogResult = DialogResult.Cancel;
            };
            try
            {
                // A second handler on the same timer closes message boxes; the list of their kinds
                // is not needed here.
                CloseMessages(timer);
                using (var form = OpenFromMenu("ALSARIA.Finance.TreasuryVoucher.frmVojoohDaryaftiNoVoucher"))
                {
                    form.Show();
                    Application.DoEvents();
                    var toolbar = Flatten(form).OfType<ucToolbarProperty>().First();
                    // Search fills the grid before a row can be marked.
                    toolbar.Button(ButtonType.Search).PerformClick();
                    ((List<ALSARIA.Finance.TreasuryVoucher_BLL.Models.VojoohNoVoucherModelView>)Find<ucGridJanusProperty>(form, "ucGrid").DataSource).Single(r => r.ID == 991631).Selected = true;
                    // Save, with one row selected, is what opens the voucher settings dialog.
                    toolbar.Button(ButtonType.Save).PerformClick();
                }
            }
            finally
            {
                timer.Dispose();
            }
            // Checking non-null first tells a dialog that never opened apart from one that was
            // left undisposed.
            Assert.NotNull(dialog);
            Assert.True(dialog.IsDisposed);
        }

        /// <summary>
        /// Stores a template with one detail row holding the query body and one user parameter,
        /// Sharh, with a default value; Add sets format.ID, which is returned.
        /// </summary>
        private static int AddTemplate(CurrentUserView user, string title, string body)
        {
            using (var db = Global.GetDB())
            {
                // The Dom_ID_Status value 455 is used for both the format and its detail as given.
                var format = new SanadFormat { Dom_ID = (int)SanadPatternType.AdditionProject, Dom_ID_RowType = (int)SanadFormatRowType.OrganizationTemplete, Dom_ID_Status = 455, Title = title };
                Assert.True(new SanadFormatBll(user).Add(format, new List<SanadFormatDetail> { new SanadFormatDetail { Priority = 1, Dom_ID_Status = 455, Title = "سطرها", Body = body } },
                    new List<UserParameter> { new UserParameter { Name = "Sharh", DefaultValue = "شرح پیش فرض" } }, db));
                return format.ID;
            }
        }

        [Fact]
        public void ATemplateQueryIsTestRunWithTheParametersGivenOnItsScreen()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // The account the template query reads, with the ID the query parameter will be
                // given.
                db.AccountItems.Add(new AccountItem { ID = 991611, Code = "991611", Title = "حساب 991611", Dom_ID_Level = (int)NoeAccountItem.Kol, TarikhSabt = 14050410 });
                db.SaveChanges();
            }
            // The body has a query parameter @AiId$ and a bracketed user parameter [Sharh]. Each
            // is expected to get its own grid on the run screen.
            var sfId = AddTemplate(user, "الگوی 991611",
                "SELECT 1 AS SerialNo, '[Sharh]' AS Vi_Title, Code AS Acc_Code, Title AS Acc_Title, CAST(700 AS DECIMAL(18,2)) AS Debit, CAST(0 AS DECIMAL(18,2)) AS Credit FROM AccountItem WHERE ID = @AiId$");
            // the menu row names the screen; the template list hands it the template to run
            using (var form = OpenFromMenu("ALSARIA.Finance.VoucherTemplate.FrmSanadFormatExecuite", sfId))
            {
                form.Show();
                // The screen finds exactly one query parameter in the body, named as it is written
                // there.
                var param = Assert.Single((List<Dic>)Find<ucGridJanusProperty>(form, "ucgrdParam").DataSource);
                Assert.Equal("@AiId$", param.Key);
                param.Value = "991611";
                // The user-parameter grid starts with the default value stored with the template.
                var userParam = Assert.Single((List<Dic>)Find<ucGridJanusProperty>(form, "ucrgvUserParam").DataSource);
                Assert.Equal("شرح پیش فرض", userParam.Value);
                userParam.Value = "شرح 'ویژه'";   // a quote typed in a parameter stays text, as in the voucher the template makes
                // Refresh puts the parameter values into the query text and runs it.
                Find<ucToolbarProperty>(form, "ucToolbar").Button(ButtonType.Refresh).PerformClick();
                // @AiId$ is replaced by the typed value as it was entered.
                Assert.EndsWith("WHERE ID = 991611", Find<Control>(form, "rtbQuery").Text);
                var row = Assert.Single((List<VocherTemplateOutputModelView>)Find<ucGridJanusProperty>(form, "ucrgvDT").DataSource);
                // The quoted text comes back unchanged in Vi_Title, and the account fields and the
                // 700 debit come from the seeded row.
                Assert.Equal(("شرح 'ویژه'", "991611", "حساب 991611", 700m), (row.Vi_Title, row.Acc_Code, row.Acc_Title, row.Debit));
            }
        }

        /// <summary>The opening-voucher screen, as its menu row opens it, lets the next fiscal year be picked.</summary>
        [Fact]
        public void TheOpeningVoucherScreenLetsTheNextFiscalYearBePicked()
        {
            Admin(SystemsType.ManagementAccount);
            // The screen is opened with no arguments, as its menu row opens it.
            using (var form = OpenFromMenu("ALSARIA.Finance_ManagementAccounting.FrmCloseFinance_CycleDaem"))
            {
                form.Show();
                var next = Find<ucFinance_CycleProperty>(form, "ucFinance_CycleProperty2");
                // Fiscal cycle 1 is the one the admin user works in.
                next.drp.SelectedValue = 1;
                // SelectedYear?.ID is null when nothing is selected, so the tuple would not match
                // (true, 1).
                Assert.Equal((true, 1), (next.Visible, next.SelectedYear?.ID));
            }
        }

        [Fact]
        public void ATemplateIsExportedToXmlWithItsDetails()
        {
            var user = Admin();
            var sfId = AddTemplate(user, "الگوی 991612", "SELECT 1 AS SerialNo");
            string xml;
            using (var db = Global.GetDB())
            {
                // The export covers the format and its detail rows.
                xml = new ALSARIA.Finance.VoucherTemplate.XmlCreatorBll().ToXml(sfId, db);
                // An ID with no template gives an empty string rather than XML.
                Assert.Equal("", new ALSARIA.Finance.VoucherTemplate.XmlCreatorBll().ToXml(-991612, db));
            }
            // The root element is the format itself, with Title as a direct child.
            var root = XElement.Parse(xml);
            Assert.Equal(("SanadFormat", "الگوی 991612"), (root.Name.LocalName, (string)root.Element("Title")));
            var detail = Assert.Single(root.Descendants("SanadFormatDetail"));
            // The detail's Body keeps the query text unchanged.
            Assert.Equal("SELECT 1 AS SerialNo", (string)detail.Element("Body"));
        }
    }
}
