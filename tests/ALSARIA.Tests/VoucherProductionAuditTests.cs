/*
 * Drives WinForms screens the way a user would, checking each one against the database. Each test
 * first sets an admin user in the static UserStatic.CurrentUser. It then seeds or reads rows
 * through Global.GetDB(), opens a screen by its form path, finds controls by name and clicks
 * toolbar buttons. Finally it checks the grid's data source or reads the data back through a BLL
 * class. Message forms that a click raises are closed by Forms timers, which record each one's
 * type name so the order can be asserted. The "database" collection keeps these tests from running
 * alongside others in that collection, since they share one database and the static user.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.TreasuryVoucher_BLL.Models;
using ALSARIA.Repaire_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;
using Xunit;
using static ALSARIA.Tests.MenuRow;

namespace ALSARIA.Tests
{
    /// <summary>Treasury documents waiting for a voucher and the repair settings, through their screens opened from their menu rows.</summary>
    [Collection("database")]
    public class VoucherProductionAuditTests
    {
        /// <summary>
        /// Every test calls this first: it builds a new user with a new empty lstActivedSystem and
        /// stores it in the static slot, so a system added by an earlier test does not carry over.
        /// It returns that same instance, so BLL objects built from it see the same user the
        /// screens run under.
        /// </summary>
        private static CurrentUserView Admin()
        {
            // FC_ID 1 and Pro_ID_VahedMali 1 match the values given to the seeded rows and
            // vouchers below.
            var user = new CurrentUserView { ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }, lstActivedSystem = new List<int>() };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Walks the control tree depth first, yielding each child and then its descendants but not
        /// the root itself. For a form holding a panel that holds a toolbar, this yields the panel
        /// and then the toolbar, so controls nested in containers are still found.
        /// </summary>
        private static IEnumerable<Control> Flatten(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Flatten(x)));

        /// <summary>Opens the screen from its menu row, presses its list button and gives back the rows its grid shows.</summary>
        private static List<T> Listed<T>(string formPath, ButtonType button, string grid)
        {
            // The form is disposed after the grid's list has been read. The cast throws
            // InvalidCastException if the grid is bound to another type.
            using (var form = OpenFromMenu(formPath))
            {
                form.Show();
                // Processes queued window messages so the screen has settled before the button is
                // clicked.
                Application.DoEvents();
                // First() throws if the screen has no toolbar. The test then fails instead of
                // reading an empty grid.
                Flatten(form).OfType<ucToolbarProperty>().First().Button(button).PerformClick();
                // Find searches all nested children by name. Indexing [0] throws if no control has
                // that name.
                return (List<T>)((ucGridJanusProperty)form.Controls.Find(grid, true)[0]).DataSource;
            }
        }

        [Fact]
        public void AnAccountingTransferAndACashReceiptWithoutVoucherAreListedOnTheirScreensUntilAVoucherNamesThem()
        {
            // The returned user is kept so the voucher BLL below runs as the same user.
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // Explicit IDs let later asserts pick exactly these rows out of whatever else the
                // shared database holds.
                db.Tafsilis.Add(new Tafsili { ID = 98501, Code = 98501, Title = "حساب 98501", Pro_ID_VahedMali = 1 });
                db.Tafsilis.Add(new Tafsili { ID = 98502, Code = 98502, Title = "حساب 98502", Pro_ID_VahedMali = 1 });
                // A Havaleh document with ShomarehSanad "HV-985" and amount 450000. Both values
                // are expected back on the transfer screen.
                db.DaryaftPardakhts.Add(new DaryaftPardakht { ID = 98503, Code = 98503, Dom_ID_NoeMaster = (short)NoeBargehDaryaftPardakht.Havaleh, Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.Vajh,
                    Tarikh = 14050120, Mablagh = 450000, ShomarehSanad = "HV-985", Taf_ID_BedehKar = 98501, Taf_ID_BestanKar = 98502, Kar_ID = 1, FC_ID = 1, Pro_ID_VahedMali = 1, Sharh = "حواله 98503" });
                // A Daryaft document for 820000 with no ShomarehSanad, expected only on the cash
                // receipt screen.
                db.DaryaftPardakhts.Add(new DaryaftPardakht { ID = 98504, Code = 98504, Dom_ID_NoeMaster = (short)NoeBargehDaryaftPardakht.Daryaft, Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.Vajh,
                    Tarikh = 14050121, Mablagh = 820000, NameBank = "ملی", Taf_ID_BedehKar = 98501, Taf_ID_BestanKar = 98502, Kar_ID = 1, FC_ID = 1, Pro_ID_VahedMali = 1, Sharh = "نقد 98504" });
                db.SaveChanges();
            }
            // Assert.Single with a predicate demands exactly one listed row with ID 98503 and
            // returns it. On this screen, the Alaki button fills the grid.
            var transfer = Assert.Single(Listed<HavalehHesabdariNoVoucherModelView>("ALSARIA.Finance.TreasuryVoucher.frmHavalehHesabdariNoVoucher", ButtonType.Alaki, "ucGridJanus"), r => r.ID == 98503);
            Assert.Equal(450000m, transfer.Amount);
            // The model's Title carries the document's ShomarehSanad.
            Assert.Equal("HV-985", transfer.Title);
            var cash = Assert.Single(Listed<VojoohNoVoucherModelView>("ALSARIA.Finance.TreasuryVoucher.frmVojoohDaryaftiNoVoucher", ButtonType.Search, "ucGrid"), r => r.ID == 98504);
            Assert.Equal(820000m, cash.Mablagh);
            // The Havaleh document must not show on the cash receipt screen, so that screen
            // filters by document kind.
            Assert.DoesNotContain(Listed<VojoohNoVoucherModelView>("ALSARIA.Finance.TreasuryVoucher.frmVojoohDaryaftiNoVoucher", ButtonType.Search, "ucGrid"), r => r.ID == 98503);
            using (var db = Global.GetDB())
            {
                // The voucher is balanced: a 450000 debit line against a 450000 credit line, equal
                // to the document amount. Dom_ID_Marja marks the voucher as coming from a
                // HavalehHesabdari document.
                var voucher = new Voucher { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050121, Saat = 1200, Dom_ID_Vaziat = 162, Dom_ID_Noe = 1, Dom_ID_Marja = (int)MarjaSanad.HavalehHesabdari, Description = "سند 98503",
                    VoucherItems = new List<VoucherItem> { new VoucherItem { AI_ID_Kol = 1, SerialNo = 1, Debit = 450000, Title = "بدهکار" }, new VoucherItem { AI_ID_Kol = 2, SerialNo = 2, Credit = 450000, Title = "بستانکار" } } };
                // Commit runs only after the BLL returns true. If the assert throws, disposing the
                // transaction without a commit rolls it back.
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new ALSARIA.Finance.VoucherHandler_BLL.VoucherRefrenceIdBll(user).AddSanad_DaryaftPardakht(voucher, new List<int> { 98503 }, db));
                    tx.Commit();
                }
            }
            // Once a voucher names document 98503, the transfer screen stops listing it.
            Assert.DoesNotContain(Listed<HavalehHesabdariNoVoucherModelView>("ALSARIA.Finance.TreasuryVoucher.frmHavalehHesabdariNoVoucher", ButtonType.Alaki, "ucGridJanus"), r => r.ID == 98503);
        }

        [Fact]
        public void TheRepairSettingIsSavedFromItsScreenAndReadBack()
        {
            var user = Admin();
            var shown = new List<string>();
            // A Forms timer ticks on the UI thread, and only while a message loop is running, such
            // as the one a shown message form runs.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the matches first, because closing a form changes
                // Application.OpenForms during enumeration.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            try
            {
                timer.Start();
                using (var form = OpenFromMenu("ALSARIA.Repaire.FrmRepairConfig"))
                {
                    form.Show();
                    Application.DoEvents();
                    var check = (CheckBox)form.Controls.Find("chkApplyPartsComeInSale", true)[0];
                    // Clearing the box is the change that is saved. The read-back below expects
                    // false.
                    check.Checked = false;
                    Flatten(form).OfType<ucToolbarProperty>().First().Button(ButtonType.Save).PerformClick();
                    // A successful save leaves the screen's DialogResult as OK.
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                // Exactly one info message and no error message means the save went through on the
                // first try.
                Assert.Equal(new[] { "OkInfoMessage" }, shown);
                using (var db = Global.GetDB())
                {
                    var bll = new RepairConfigBll(user);
                    Assert.False(bll.GetConfig(db).ApplyPartsComeInSale);
                    // Sets the flag back to true so the stored setting ends up checked again.
                    Assert.True(bll.SetConfig(new ALSARIA.Repaire_BLL.Models.RepairConfig { ApplyPartsComeInSale = true }, db));
                }
            }
            finally
            {
                // Disposed in finally so a failed assert does not leave the timer closing forms
                // during later tests.
                timer.Dispose();
            }
        }
            [Fact]
        public void AWorkshopIsAddedFromItsListScreenAndAWorkshopWithoutTitleIsRefused()
        {
            Admin();
            var shown = new List<string>();
            // The closer ticks every 150 ms to dismiss messages. The filler ticks every 300 ms to
            // work the add screen once it opens.
            var closer = new System.Windows.Forms.Timer { Interval = 150 };
            closer.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            var filler = new System.Windows.Forms.Timer { Interval = 300 };
            filler.Tick += (s, e) =>
            {
                var add = Application.OpenForms.OfType<ALSARIA.IndustrialAccounting.MahalTolid.FrmMahalTolidAdd>().FirstOrDefault();
                if (add == null) return;
                // Stopping first keeps a later tick from running the same steps again while the
                // save clicks pump messages.
                filler.Stop();
                var save = Flatten(add).OfType<ucToolbarProperty>().First().Button(ButtonType.Save);
                // The first save, with code and title empty, must be refused with an
                // OkErrorMessage. The second save, after the fields are filled, must bring an
                // OkInfoMessage. The assert below checks that order.
                save.PerformClick();
                add.Controls.Find("txtCode", true)[0].Text = "98510";
                add.Controls.Find("sTextBox1", true)[0].Text = "کارگاه 98510";
                save.PerformClick();
            };
            Place place;
            // Single throws unless exactly one menu row has this FormPath.
            using (var db = Global.GetDB())
                place = db.Places.Single(p => p.FormPath == "ALSARIA.IndustrialAccounting.MahalTolid.FrmMahalTolidView");
            try
            {
                closer.Start();
                filler.Start();
                var hi = new HIAssembly();
                // The part of Parameter before the first ':' must read as a boolean. For example,
                // "True:x" gives true. Otherwise bool.Parse throws FormatException.
                using (var form = hi.LoadFormWithAssembly(place.DllName, place.FormPath, bool.Parse(place.Parameter.Split(':')[0])))
                {
                    // On failure, the loader's FarsiMessage becomes the assert message.
                    Assert.True(form != null, hi.LastOperationResult.FarsiMessage);
                    form.Show();
                    Application.DoEvents();
                    // The grid is read right after this click, so the click returns only once the
                    // add screen has saved and the list holds the new row.
                    Flatten(form).OfType<ucToolbarProperty>().First().Button(ButtonType.New).PerformClick();
                    var row = Assert.Single((List<ALSARIA.IndustrialAccounting_BLL.Models.MahalTolidView>)((ucGridJanusProperty)form.Controls.Find("grdList", true)[0]).DataSource, r => r.Code == 98510);
                    Assert.Equal("کارگاه 98510", row.Title);
                }
                Assert.Equal(new[] { "OkErrorMessage", "OkInfoMessage" }, shown);
            }
            finally
            {
                filler.Dispose();
                closer.Dispose();
            }
        }
            [Fact]
        public void TheProductionSettingsShowTheStoredFlagsAndSaveTheChangedOne()
        {
            var user = Admin();
            // The stored settings are read before the screen opens. They are used to check the
            // checkboxes and then to restore everything at the end.
            var bll = new ALSARIA.IndustrialAccounting_BLL.TolidConfigBll(user);
            ALSARIA.IndustrialAccounting_BLL.Models.ProductConfig before;
            using (var db = Global.GetDB())
                before = bll.GetConfig(db);
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            try
            {
                timer.Start();
                using (var form = OpenFromMenu("ALSARIA.IndustrialAccounting.FrmTolidConfig"))
                {
                    form.Show();
                    Application.DoEvents();
                    var check = (CheckBox)form.Controls.Find("chkApplyRoundPriceMiangin", true)[0];
                    // Both checkboxes must show the stored flags when the screen opens.
                    Assert.Equal(before.ApplyRoundPriceMiangin, check.Checked);
                    Assert.Equal(before.GoodsRemindCheck, ((CheckBox)form.Controls.Find("chkGoodsRemindCheck", true)[0]).Checked);
                    check.Checked = !check.Checked;
                    // This screen saves with its Ok button rather than Save.
                    Flatten(form).OfType<ucToolbarProperty>().First().Button(ButtonType.Ok).PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                Assert.Equal(new[] { "OkInfoMessage" }, shown);
                using (var db = Global.GetDB())
                {
                    var saved = bll.GetConfig(db);
                    // Only the toggled flag may change. The two untouched flags must read back as
                    // they were.
                    Assert.Equal(!before.ApplyRoundPriceMiangin, saved.ApplyRoundPriceMiangin);
                    Assert.Equal(before.GoodsRemindCheck, saved.GoodsRemindCheck);
                    Assert.Equal(before.ApplyAvgPriceInFixedProduct, saved.ApplyAvgPriceInFixedProduct);
                    // Writes the settings read at the start back, undoing the toggle.
                    Assert.True(bll.SetConfig(before, db));
                }
            }
            finally
            {
                timer.Dispose();
            }
        }
            [Fact]
        public void TheRepairListShowsTheRepairsOfItsDashboardQuery()
        {
            var user = Admin();
            // Adds the Repair system to the user's active systems. The next call to Admin()
            // removes it again.
            user.lstActivedSystem.Add((int)SystemsType.Repair);
            int dashboard;
            using (var db = Global.GetDB())
            {
                // Two control structures: one typed Repair, which the repair record below points
                // to, and one typed ServicAfterSaleDashboard. The dashboard's InitializeGrid names
                // the ID and Sharh columns, and its Query selects them from Repair.
                var type = new ControlStructure { ID = 98521, Code = 98521, Dom_ID = (int)ControlStructureType.Repair, Title = "تعمیر 98521", Dom_ID_Status = 455, CodeKarbar = 1, TarikhSabt = 14050320 };
                var board = new ControlStructure { ID = 98522, Code = 98522, Dom_ID = (int)ControlStructureType.ServicAfterSaleDashboard, Title = "داشبورد 98522", Dom_ID_Status = 455, CodeKarbar = 1, TarikhSabt = 14050320,
                    InitializeGrid = "شناسه:ID:INT,شرح:Sharh:STRING,",
                    Query = "SELECT r.ID, r.Sharh @@Fields@@ FROM Repair r WHERE r.FC_ID = @@FC_ID@@ AND r.Org_ID = @@Org_ID@@ AND r.Tarikh BETWEEN @@StartDate@@ AND @@EndDate@@" };
                db.ControlStructures.Add(type);
                db.ControlStructures.Add(board);
                db.SaveChanges();
                // The board's ID is read after SaveChanges and is the value chosen in the screen's
                // drpType combo.
                dashboard = board.ID;
                using (var tx = db.Database.BeginTransaction())
                {
                    // The repair uses FC_ID 1 and Org_ID 1, the same values the dashboard query
                    // filters on. It is added with no properties and no details.
                    Assert.True(new RepairBll(user).Add(new Repair { CS_ID = type.ID, FC_ID = 1, Org_ID = 1, Tarikh = 14050320, Sharh = "تعمیر 98523", CustomerDescription = "", TechnicianDescription = "" }, new List<RepairProperty>(), new List<RepairDetail>(), db));
                    tx.Commit();
                }
            }
            using (var form = OpenFromMenu("ALSARIA.Repaire.FrmRepairView"))
            {
                form.Show();
                Application.DoEvents();
                ((ComboBox)form.Controls.Find("drpType", true)[0]).SelectedValue = dashboard;
                // Refresh runs the dashboard chosen in drpType just before.
                Flatten(form).OfType<ucToolbarProperty>().First().Button(ButtonType.Refresh).PerformClick();
                // This grid is bound to a DataTable built from the query, not to a typed list like
                // the other screens.
                var table = (System.Data.DataTable)((ucGridJanusProperty)form.Controls.Find("dg", true)[0]).DataSource;
                // The cast to string throws if Sharh comes back as DBNull.
                Assert.Contains(table.Rows.Cast<System.Data.DataRow>(), r => (string)r["Sharh"] == "تعمیر 98523");
            }
        }
    }
}
