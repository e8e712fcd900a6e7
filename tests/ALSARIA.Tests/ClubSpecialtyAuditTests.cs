/*
 * Exercises club, carwash and contractor screens as the menu opens them. Each test seeds its rows
 * through a fresh Global.GetDB context and sets the current user with Admin. It then loads the
 * form by assembly and type name through HIAssembly.LoadFormWithAssembly, drives its grid or
 * toolbar, and checks the grid's reloaded DataSource and the database. A WinForms timer that
 * Answer starts before the form opens closes every message box the form raises. The type names it
 * records are compared with the expected sequence after the form is disposed. The "database"
 * collection keeps these tests from running in parallel with the other tests in that collection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Sale_BLL;
using ALSARIA.Static;
using ALSARIA.Trade.Carwash_BLL;
using ALSARIA.Trade.Club_BLL;
using ALSARIA.Trade.Club_BLL.Models;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ALSARIA.Tests
{
    /// <summary>Club, carwash and trade specialties through their menu rows: the jobs the other club and
    /// trade tests leave untested. Ids and codes start with 9875.</summary>
    [Collection("database")]
    public class ClubSpecialtyAuditTests
    {
        /// <summary>
        /// Builds an administrator with the Sale and CustomerClub systems active and financial
        /// cycle 1 and unit 1 as current, and publishes it in UserStatic.CurrentUser; the
        /// business-layer objects are given the returned user, so both paths see the same one.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Sale, (int)SystemsType.CustomerClub },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            // Set on every call, so a test that discards the return value, as the coefficient and
            // carwash-line tests do, still leaves this user in place for the forms it opens.
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Joins the control's Text with that of every descendant, depth first, separated by "|": a
        /// box titled "Q" holding a label "Print?" gives "Q|Print?". Answer searches this whole
        /// string, so a word in any label of the box is found.
        /// </summary>
        private static string Text(Control c) { var t = c.Text; foreach (Control x in c.Controls) t += "|" + Text(x); return t; }

        /// <summary>Closes the message boxes: info and error boxes are recorded, a yes/no box is answered yes unless it
        /// offers a print.</summary>
        private static List<string> Answer(Timer timer)
        {
            // Returned empty and filled later: a WinForms timer ticks only while messages are
            // pumped, which a modal box's own loop does, so the handler runs while the test thread
            // waits inside ShowDialog and the caller reads the list only after the form is done.
            var shown = new List<string>();
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, because closing a form changes
                // Application.OpenForms and enumerating it while it changes would throw.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is ALSARIA.Controls.MessageForms.YesNoMessage
                             || f is ALSARIA.Controls.MessageForms.OkInfoMessage || f is ALSARIA.Controls.MessageForms.OkErrorMessage).ToList())
                {
                    // Names are added in the order the ticks find the boxes, which is the order
                    // the assertions expect.
                    shown.Add(msg.GetType().Name);
                    // A question whose text contains "چاپ" is answered No, every other one Yes;
                    // one handler can then confirm a cancel or delete while declining a print
                    // question that follows it.
                    if (msg is ALSARIA.Controls.MessageForms.YesNoMessage)
                        msg.DialogResult = Text(msg).Contains("چاپ") ? DialogResult.No : DialogResult.Yes;
                    // DialogResult is set before Close so the code that showed the box reads the
                    // chosen answer.
                    msg.Close();
                }
            };
            // Started before the form is loaded so boxes raised during load or Show are handled as
            // well.
            timer.Start();
            return shown;
        }

        /// <summary>
        /// Seeds a customer account and two goods, stores a sales bill holding the first good, adds
        /// the second through the station BLL, then opens the bill's goods list, deletes the
        /// current row and expects one confirmation and only the first good left in BargehDetails.
        /// </summary>
        [Fact]
        public void StationBillLinesAreListedOnTheirMenuRowAndTheCurrentOneDeleted()
        {
            var user = Admin();
            // bargeh.ID is read after Add, which must have filled it, and becomes both the form
            // argument and the filter of the final query.
            var bargeh = new Bargeh { Code = 987501, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050315, Taf_ID_Moshtari = 987501, Sharh = "ایستگاه 987501" };
            using (var db = Global.GetDB())
            {
                // Account 987501 is the one the bill names in Taf_ID_Moshtari.
                db.Tafsilis.Add(new Tafsili { ID = 987501, Code = 987501, Title = "مشتری ایستگاه ۹۸۷۵", Pro_ID_VahedMali = 1 });
                db.kalas.AddRange(
                    new kala { ID = 987501, Code = "987501", Name = "نوشابه ۹۸۷۵", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true },
                    new kala { ID = 987502, Code = "987502", Name = "کیک ۹۸۷۵", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                db.SaveChanges();
            }
            // Dom_ID_Noe is set only on this first line, which goes in with the bill; the second
            // line is written separately by AddKala.
            var first = new BargehDetail { Kal_ID = 987501, Tedad = 1, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 10000, Dom_ID_Noe = 666, Pro_ID_Unit = 1, Title = "کالا 1" };
            // Add is handed the open context and runs inside this transaction; nothing stays
            // stored unless Commit runs, since disposing an uncommitted EF transaction rolls it
            // back.
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(new FactorForooshBll(user).Add(bargeh, new List<BargehDetail> { first }, new List<DaryaftPardakht>(), null, db));
                tx.Commit();
            }
            // A new context adds the second good, quantity 3 at 20000, to the stored bill's ID.
            using (var db = Global.GetDB())
                Assert.True(new BargehDetailStationBll(user).AddKala(new BargehDetail { Bar_ID = bargeh.ID, Kal_ID = 987502, Tedad = 3, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 20000, Pro_ID_Unit = 1, Title = "کالا 2" }, db));

            // Ticks every 200 ms while messages are pumped.
            var timer = new Timer { Interval = 200 };
            var shown = Answer(timer);
            try
            {
                // The bill's goods list (menu row frmKalaList, its argument the bill's ID).
                var hi = new ALSARIA.Controls.HIAssembly();
                // The third argument reaches the form as the bill's ID; a null form means the load
                // failed, and LastOperationResult.FarsiMessage then becomes the failure text.
                using (var frm = hi.LoadFormWithAssembly("ALSARIA.Trade.Club.OperationFolder", "ALSARIA.Trade.Club.OperationFolder.frmKalaList", bargeh.ID))
                {
                    Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                    frm.Show();
                    // Find with true searches every nested control; indexing [0] throws if the
                    // grid is not there.
                    var grid = (ALSARIA.UserControls.ucGridJanusProperty)frm.Controls.Find("ucGridDetailkala", true)[0];
                    var rows = (List<KalaView>)grid.DataSource;
                    // Codes are sorted so the check holds whatever order the grid lists them in.
                    Assert.Equal(new[] { "987501", "987502" }, rows.Select(r => r.Kal_Code).OrderBy(c => c));
                    // MoveTo makes the 987502 row current; the Delete button acts on that row, so
                    // a failed move would leave the test deleting another line.
                    Assert.True(grid.DG.MoveTo((object)rows.Single(r => r.Kal_Code == "987502")));
                    ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("ucBarghirItemsToolbar1", true)[0]).Button(ALSARIA.UserControls.ButtonType.Delete).PerformClick();
                    // DataSource is read again because the list is reloaded after the delete;
                    // Assert.Single also fails if the delete removed nothing.
                    Assert.Equal("987501", Assert.Single((List<KalaView>)grid.DataSource).Kal_Code);
                }
            }
            finally { timer.Dispose(); }
            // Exactly one box: the delete question answered Yes, with no info or error box after
            // it.
            Assert.Equal(new[] { "YesNoMessage" }, shown);
            // The database must hold only the first good for this bill, so the delete reached
            // storage and not just the grid.
            using (var db = Global.GetDB())
                Assert.Equal(new int?[] { 987501 }, db.BargehDetails.Where(d => d.Bar_ID == bargeh.ID).Select(d => d.Kal_ID).ToArray());
        }

        /// <summary>
        /// Seeds a customer account, a service account, a 50000 service linked to it and two
        /// carwash stations, then opens one sheet per station. On the station management list it
        /// cancels the first station's sheet and deletes the second's, checking the grid, the boxes
        /// and the database.
        /// </summary>
        [Fact]
        public void CarwashSheetsAreCancelledAndDeletedFromTheStationManagementList()
        {
            var user = Admin();
            // One BLL, built with the admin user, adds both sheets on the same context.
            var bll = new BargehServiceBll(user);
            var sheets = new List<Bargeh>();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.AddRange(new Tafsili { ID = 987511, Code = 987511, Title = "مشتری کارواش ۹۸۷۵", Pro_ID_VahedMali = 1 },
                    new Tafsili { ID = 987512, Code = 987512, Title = "شستشو ۹۸۷۵", Pro_ID_VahedMali = 1 });
                db.OtherProperties.AddRange(
                    new OtherProperty { ID = 987511, Code = 987511, Name = "شستشو ۹۸۷۵", Dom_ID = (int)NoeRadifProperties.ServiceList, Taf_ID = 987512, Price = 50000, Pro_ID_Unit = 1 },
                    new OtherProperty { ID = 987512, Code = 987512, Name = "جایگاه ۹۸۷۵-۱", Dom_ID = (int)NoeRadifProperties.CarwashStation },
                    new OtherProperty { ID = 987513, Code = 987513, Name = "جایگاه ۹۸۷۵-۲", Dom_ID = (int)NoeRadifProperties.CarwashStation });
                db.SaveChanges();
                // Each sheet's Pro_ID is its station's OtherProperty ID, 987512 or 987513, which
                // is how the list later pairs stations with sheets.
                foreach (var station in new[] { 987512, 987513 })
                {
                    var sheet = new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050320, Taf_ID_Moshtari = 987511, Pro_ID = station };
                    // Taf_ID_Khadamat 987512 is the service's Tafsili account, a different table
                    // from the station property that shares the number.
                    Assert.True(bll.Add(sheet, new List<BargehDetail> { new BargehDetail { Taf_ID_Khadamat = 987512, Tedad = 1, Mablagh = 50000, Meghdar1 = 1, Meghdar2 = 1, Pro_ID_Unit = 1 } }, db));
                    // Kept so the grid's codes can be compared with the stored sheet IDs.
                    sheets.Add(sheet);
                }
            }

            var timer = new Timer { Interval = 200 };
            var shown = Answer(timer);
            try
            {
                var hi = new ALSARIA.Controls.HIAssembly();
                using (var frm = hi.LoadFormWithAssembly("ALSARIA.Trade.Carwash", "ALSARIA.Trade.Carwash.frmServiceBargehManagment"))
                {
                    Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                    frm.Show();
                    // Processes the window messages queued by Show so whatever fills the list has
                    // run before DataSource is read.
                    Application.DoEvents();
                    var grid = (ALSARIA.UserControls.ucGridJanusProperty)frm.Controls.Find("uc", true)[0];
                    var toolbar = (ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("toolbar", true)[0];
                    // Each station shows its open sheet.
                    var rows = (List<ALSARIA.Trade.Carwash_BLL.Models.BargehServiceView>)grid.DataSource;
                    // On an occupied station the row's Code is the ID of its open sheet.
                    Assert.Equal(sheets[0].ID, rows.Single(r => r.ServiceStationCode == 987512).Code);
                    Assert.Equal(sheets[1].ID, rows.Single(r => r.ServiceStationCode == 987513).Code);

                    // The first station's sheet is cancelled (no exit slip printed) ...
                    Assert.True(grid.DG.MoveTo((object)rows.Single(r => r.ServiceStationCode == 987512)));
                    // The ShowPrintSetting button performs the cancel here; its print question is
                    // the one Answer declines.
                    toolbar.Button(ALSARIA.UserControls.ButtonType.ShowPrintSetting).PerformClick();
                    // ... and the second one deleted; both stations stand free again.
                    rows = (List<ALSARIA.Trade.Carwash_BLL.Models.BargehServiceView>)grid.DataSource;
                    Assert.True(grid.DG.MoveTo((object)rows.Single(r => r.ServiceStationCode == 987513)));
                    toolbar.Button(ALSARIA.UserControls.ButtonType.Delete).PerformClick();
                    rows = (List<ALSARIA.Trade.Carwash_BLL.Models.BargehServiceView>)grid.DataSource;
                    // A free station row carries Code 0, so both rows must read 0 after the two
                    // actions.
                    Assert.All(rows.Where(r => r.ServiceStationCode == 987512 || r.ServiceStationCode == 987513), r => Assert.Equal(0, r.Code));
                }
            }
            finally { timer.Dispose(); }
            // Five boxes over the two actions, in exactly this order; a missing or extra
            // confirmation fails here.
            Assert.Equal(new[] { "YesNoMessage", "OkInfoMessage", "YesNoMessage", "YesNoMessage", "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
            {
                // The cancelled sheet stays in Bargehs with status Deleted, whereas the deleted
                // sheet's row is gone altogether.
                Assert.Equal((short)VaziatBargeh.Deleted, db.Bargehs.Single(b => b.ID == sheets[0].ID).Dom_ID_Vaziat);
                Assert.False(db.Bargehs.Any(b => b.ID == sheets[1].ID));
            }
        }

        /// <summary>
        /// Opens the coefficient-rate add form with argument false, types code, title and percent
        /// 7, clears the active box, picks the undesired option and saves. It expects one info box
        /// and a dialog result of OK, then reads the stored row back by its kind and code.
        /// </summary>
        [Fact]
        public void CoefficientRateIsSavedFromItsMenuRowAsAnUndesiredInactiveRate()
        {
            Admin();
            var timer = new Timer { Interval = 200 };
            var shown = Answer(timer);
            try
            {
                var hi = new ALSARIA.Controls.HIAssembly();
                using (var frm = hi.LoadFormWithAssembly("ALSARIA.Trade.Contractor.BaseFolder", "ALSARIA.Trade.Contractor.BaseFolder.frmCoefficientRateAdd", false))
                {
                    Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                    frm.Show();
                    var code = (ALSARIA.UserControls.ucAutoCodeProperty)frm.Controls.Find("ucAutoCodeProperty", true)[0];
                    // Automatic coding is turned off before the code is typed, so the typed 987521
                    // is saved and the later query can find the row by it.
                    code.chkAutoCode.Checked = false;
                    code.txtCode.Text = "987521";
                    frm.Controls.Find("txtTitle", true)[0].Text = "ضریب 9875";
                    frm.Controls.Find("txtDarsad", true)[0].Text = "7";
                    ((CheckBox)frm.Controls.Find("chkIsActive", true)[0]).Checked = false;
                    ((RadioButton)frm.Controls.Find("rdbUnDesired", true)[0]).Checked = true;
                    ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("tlbTop", true)[0]).Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                    // The recorded box names become the failure text, so a refused save shows
                    // which messages appeared.
                    Assert.True(frm.DialogResult == DialogResult.OK, string.Join(" ## ", shown));
                }
            }
            finally { timer.Dispose(); }
            Assert.Equal(new[] { "OkInfoMessage" }, shown);
            using (var db = Global.GetDB())
            {
                // Single fails if no row, or more than one row, of this kind has code 987521.
                var rate = db.OtherProperties.Single(o => o.Dom_ID == (int)NoeRadifProperties.ContractorCoefficientRate && o.Code == 987521);
                // One tuple compares title, percent, Dom_ID_Detail 2052 and Dom_ID_Status 456;
                // each Value throws if its column was left null.
                Assert.Equal(("ضریب 9875", 7d, 2052, 456), (rate.Title, rate.Percent.Value, rate.Dom_ID_Detail.Value, rate.Dom_ID_Status.Value));
            }
        }

        /// <summary>
        /// Seeds a service account and an 80000 service, then opens the carwash service-line dialog
        /// by name. Pressing OK with nothing chosen must give one error box and no OK result. After
        /// service, quantity 2, amount and description are filled in, OK must produce the built
        /// line.
        /// </summary>
        [Fact]
        public void CarwashServiceLineIsBuiltFromTheChosenServiceAndRefusedWithoutOne()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 987531, Code = 987531, Title = "پولیش ۹۸۷۵", Pro_ID_VahedMali = 1 });
                db.OtherProperties.Add(new OtherProperty { ID = 987531, Code = 987531, Name = "پولیش ۹۸۷۵", Dom_ID = (int)NoeRadifProperties.ServiceList, Taf_ID = 987531, Price = 80000, Pro_ID_Unit = 1 });
                db.SaveChanges();
            }
            var timer = new Timer { Interval = 200 };
            var shown = Answer(timer);
            try
            {
                // The sheet's add-line button opens the dialog by name.
                var hi = new ALSARIA.Controls.HIAssembly();
                using (var frm = hi.LoadFormWithAssembly("ALSARIA.Trade.Carwash", "ALSARIA.Trade.Carwash.frmKhadamatItemAddCarwash", false))
                {
                    Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                    frm.Show();
                    var ok = ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("mtbMain", true)[0]).Button(ALSARIA.UserControls.ButtonType.Ok);
                    var service = (ComboBox)frm.Controls.Find("cmbProperty", true)[0];
                    ((ComboBox)frm.Controls.Find("cmbVisitors", true)[0]).SelectedIndex = -1;
                    service.SelectedIndex = -1;
                    // No service chosen: refused.
                    ok.PerformClick();
                    // A refused OK leaves the dialog open with a result other than OK.
                    Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                    Assert.Equal(new[] { "OkErrorMessage" }, shown);

                    // The service's ID and Taf_ID are both 987531, so the Taf_ID_Khadamat check
                    // holds whichever of them the combo uses as its value.
                    service.SelectedValue = 987531;
                    frm.Controls.Find("txtQty", true)[0].Text = "2";
                    frm.Controls.Find("txtMablagh", true)[0].Text = "80000";
                    frm.Controls.Find("txtRadif", true)[0].Text = "پولیش کامل";
                    ok.PerformClick();
                    Assert.True(frm.DialogResult == DialogResult.OK, string.Join(" ## ", shown));
                    // The form comes back typed as Form, so MyObject is read by reflection.
                    var line = (BargehDetail)frm.GetType().GetProperty("MyObject").GetValue(frm);
                    // Pro_ID_Unit 1 is the service's unit and Dom_ID_Noe must be
                    // KhadamatNoeExpense; quantity, amount and description come from the typed
                    // text.
                    Assert.Equal((987531L, 2d, 80000m, 1, "پولیش کامل", (int)DomainProperty.KhadamatNoeExpense), (line.Taf_ID_Khadamat.Value, line.Tedad, line.Mablagh, line.Pro_ID_Unit, line.SharheRadif, line.Dom_ID_Noe));
                    Assert.Null(line.Taf_ID_Visitor);
                }
            }
            finally { timer.Dispose(); }
            // Still only the first error: the accepted OK raised no box.
            Assert.Equal(new[] { "OkErrorMessage" }, shown);
        }

        [Fact]
        public void ACarwashServiceLineOpenedForEditingKeepsItsOwnPriceAndWorkersShare()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.AddRange(new Tafsili { ID = 987522, Code = 987522, Title = "صافکاری ۹۸۷۵", Pro_ID_VahedMali = 1 },
                    new Tafsili { ID = 987523, Code = 987523, Title = "کارگر ۹۸۷۵", Pro_ID_VahedMali = 1 },
                    new Tafsili { ID = 987524, Code = 987524, Title = "هزینه خدمات ۹۸۷۵", Pro_ID_VahedMali = 1 },
                    new Tafsili { ID = 987525, Code = 987525, Title = "روشویی ۹۸۷۵", Pro_ID_VahedMali = 1 });
                // The list is in code order, so the dialog opens on the other service.
                db.OtherProperties.AddRange(
                    new OtherProperty { ID = 987525, Code = 987519, Name = "روشویی ۹۸۷۵", Dom_ID = (int)NoeRadifProperties.ServiceList, Taf_ID = 987525, Price = 40000, Pro_ID_Unit = 1 },
                    new OtherProperty { ID = 987522, Code = 987522, Name = "صافکاری ۹۸۷۵", Dom_ID = (int)NoeRadifProperties.ServiceList, Taf_ID = 987522, Price = 60000, Pro_ID_Unit = 1 },
                    new OtherProperty { ID = 987523, Code = 987523, Name = "کارگر ۹۸۷۵", Dom_ID = (int)NoeRadifProperties.CarwashWorker, Taf_ID = 987523 });
                db.SaveChanges();
            }
            // The line was priced at 70000 against the service's 60000; its worker's 10 percent of 2 x 70000 is 14000.
            var stored = new BargehDetail { ID = 987522, Guid = "line-987522", Taf_ID_Khadamat = 987522, Tedad = 2, Mablagh = 70000, SharheRadif = "صافکاری درب",
                Taf_ID_Visitor = 987523, DarsadeVisitor = 10, MablagheVisitor = 14000, Taf_ID_HazinehVisitor = 987524 };
            var timer = new Timer { Interval = 200 };
            var shown = Answer(timer);
            try
            {
                // Built directly rather than by name so MyObject, typed BargehDetail, can be set
                // before Show.
                using (var frm = new ALSARIA.Trade.Carwash.frmKhadamatItemAddCarwash(true))
                {
                    // Assigned before Show so the form opens on this stored line.
                    frm.MyObject = stored;
                    frm.Show();
                    ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("mtbMain", true)[0]).Button(ALSARIA.UserControls.ButtonType.Ok).PerformClick();
                    // OK must be accepted with no field changed.
                    Assert.True(frm.DialogResult == DialogResult.OK, string.Join(" ## ", shown));
                    var line = frm.MyObject;
                    // Every value must come back as stored; a price reset to the service's 60000
                    // would show here, and so would a worker share recomputed from it, 10 percent
                    // of 2 × 60000 = 12000.
                    Assert.Equal((987522L, 2d, 70000m, 987523L, 10d, 14000m, 987524L), (line.Taf_ID_Khadamat.Value, line.Tedad, line.Mablagh, line.Taf_ID_Visitor.Value, line.DarsadeVisitor.Value, line.MablagheVisitor.Value, line.Taf_ID_HazinehVisitor.Value));
                }
            }
            finally { timer.Dispose(); }
            // No box at all: the unchanged line passes every check silently.
            Assert.Empty(shown);
        }

        /// <summary>
        /// Same round trip as the previous test, for a worker share given as an amount: the stored
        /// line is opened and OK is pressed unchanged. Worker, percent 0 and amount 15000 must
        /// survive.
        /// </summary>
        [Fact]
        public void ACarwashServiceLineOpenedForEditingKeepsItsWorkersFixedShare()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.AddRange(new Tafsili { ID = 987526, Code = 987526, Title = "نانو ۹۸۷۵", Pro_ID_VahedMali = 1 },
                    new Tafsili { ID = 987527, Code = 987527, Title = "کارگر نانو ۹۸۷۵", Pro_ID_VahedMali = 1 },
                    new Tafsili { ID = 987528, Code = 987528, Title = "هزینه نانو ۹۸۷۵", Pro_ID_VahedMali = 1 });
                db.OtherProperties.AddRange(
                    new OtherProperty { ID = 987526, Code = 987526, Name = "نانو ۹۸۷۵", Dom_ID = (int)NoeRadifProperties.ServiceList, Taf_ID = 987526, Price = 90000, Pro_ID_Unit = 1 },
                    new OtherProperty { ID = 987527, Code = 987527, Name = "کارگر نانو ۹۸۷۵", Dom_ID = (int)NoeRadifProperties.CarwashWorker, Taf_ID = 987527 });
                db.SaveChanges();
            }
            // The worker was given a fixed 15000 with no percent, which the line holds as percent 0.
            var stored = new BargehDetail { ID = 987526, Guid = "line-987526", Taf_ID_Khadamat = 987526, Tedad = 1, Mablagh = 90000, SharheRadif = "نانو بدنه",
                Taf_ID_Visitor = 987527, DarsadeVisitor = 0, MablagheVisitor = 15000, Taf_ID_HazinehVisitor = 987528 };
            var timer = new Timer { Interval = 200 };
            var shown = Answer(timer);
            try
            {
                // Built directly so MyObject can be set before Show.
                using (var frm = new ALSARIA.Trade.Carwash.frmKhadamatItemAddCarwash(true))
                {
                    frm.MyObject = stored;
                    frm.Show();
                    ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("mtbMain", true)[0]).Button(ALSARIA.UserControls.ButtonType.Ok).PerformClick();
                    Assert.True(frm.DialogResult == DialogResult.OK, string.Join(" ## ", shown));
                    // A share recomputed from the percent would give 0 percent of 90000 = 0; the
                    // stored 15000 must stay.
                    Assert.Equal((987527L, 0d, 15000m), (frm.MyObject.Taf_ID_Visitor.Value, frm.MyObject.DarsadeVisitor.Value, frm.MyObject.MablagheVisitor.Value));
                }
            }
            finally { timer.Dispose(); }
            // The edit raised no message box.
            Assert.Empty(shown);
        }

        /// <summary>
        /// Adds a contractor grade through GradeBll, opens the grade list by name, deletes that
        /// row, and expects one confirmation and the row gone from both the grid and
        /// OtherProperties.
        /// </summary>
        [Fact]
        public void ContractorGradeIsDeletedFromItsMenuRowList()
        {
            var user = Admin();
            int id;
            using (var db = Global.GetDB())
            {
                var grade = new OtherProperty { Code = 987541, Title = "پایه 9875" };
                Assert.True(new ALSARIA.Trade.Contractor_BLL.GradeBll(user).Add(grade, db));
                // The ID filled by Add is kept for the final database check.
                id = grade.ID;
            }
            // The stored ID differs from the code, so the grid is searched by Code and the
            // database by ID.
            Assert.NotEqual(987541, id);
            var timer = new Timer { Interval = 200 };
            var shown = Answer(timer);
            try
            {
                var hi = new ALSARIA.Controls.HIAssembly();
                using (var frm = hi.LoadFormWithAssembly("ALSARIA.Trade.Contractor.BaseFolder", "ALSARIA.Trade.Contractor.BaseFolder.frmGradeView", false))
                {
                    Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                    frm.Show();
                    var grid = (ALSARIA.UserControls.ucGridJanusProperty)frm.Controls.Find("ucGridJanusPropertyrptWork", true)[0];
                    var rows = (List<ALSARIA.Company_BLL.Models.RankView>)grid.DataSource;
                    // MoveTo makes the grade's row current, which is the row Delete acts on.
                    Assert.True(grid.DG.MoveTo((object)rows.Single(r => r.Code == 987541)));
                    ((ALSARIA.UserControls.ucToolbarProperty)frm.Controls.Find("ucToolbarPropertyMain", true)[0]).Button(ALSARIA.UserControls.ButtonType.Delete).PerformClick();
                    // The reloaded DataSource must no longer list code 987541.
                    Assert.DoesNotContain((List<ALSARIA.Company_BLL.Models.RankView>)grid.DataSource, r => r.Code == 987541);
                }
            }
            finally { timer.Dispose(); }
            // The only box is the delete question.
            Assert.Equal(new[] { "YesNoMessage" }, shown);
            // The row is gone from OtherProperties, not just hidden from the list.
            using (var db = Global.GetDB())
                Assert.False(db.OtherProperties.Any(o => o.ID == id));
        }
    }
}
