/*
 * Exercises the sale module end to end against the shared test database, through its WinForms
 * dialogs, its print paths and the BLL classes those forms save with. Most tests seed their own
 * rows with ids in the 9913xx range, call Admin to set the current user, and open forms either
 * through HIAssembly by assembly and type name or by constructing them directly. Modal dialogs and
 * message boxes would block a test, so Answer, and in some tests a second fill timer, act on the
 * UI thread while a click is running: they close message boxes, accept search dialogs, fill line
 * dialogs and capture report previews. Assertions then read the recorded message texts, the
 * prepared report pages and the form's public or private members. Tests that change the thread
 * culture or add settings undo this in finally blocks, so later tests in the same collection start
 * from the same state.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Sale_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Sale jobs that had no test: a coupon on a sale, the reminder of a saved invoice, the invoice and return prints.</summary>
    [Collection("database")]
    public class SalesPrintAuditTests
    {
        /// <summary>
        /// Builds a new admin user for each call, with the sale and treasury systems active, and
        /// publishes it through UserStatic.CurrentUser, where the forms and the BLL read it.
        /// Returning it lets a test read its ID or add a system, as the picker test adds Purchase.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Sale, (int)SystemsType.Treasury },
                lstConfiguration = new List<ConfigurationView>(),
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            // Each call replaces the static user with a fresh object, so a system list changed by
            // one test does not leak into the next test.
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Controls.Find searches the whole tree when its second argument is true. Indexing [0]
        /// throws when no control has that name, and the cast throws when the type differs, so a
        /// renamed or retyped control fails the test here. When several controls share a name, the
        /// first match is the one used.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        /// <summary>
        /// Walks the control tree depth first, yielding each parent before its children, through
        /// nested iterators. Answer uses it to find preview controls and the scan test uses it to
        /// find a dialog's only box and button.
        /// </summary>
        private static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (var d in All(c))
                    yield return d;
            }
        }

        /// <summary>A customer and a sale invoice of one goods line (5 x 10,000, of the kind the line editor gives), saved through the BLL the sale form saves with.</summary>
        private static Bargeh Sale(int id, List<BargehProperty> props = null, int kalId = 1)
        {
            // Each helper opens its own context and disposes it before returning. The entities it
            // returns are therefore detached, and later checks run through new contexts.
            using (var db = Global.GetDB())
            {
                // The customer is saved in its own SaveChanges before the invoice is added, and
                // the invoice names it through Taf_ID_Moshtari. The customer and the invoice share
                // the same id and code, so one number ties them together in every assertion.
                db.Tafsilis.Add(new Tafsili { ID = id, Code = id, Title = "مشتری " + id, Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                // The date 14050320 falls inside the coupon validity range 14050101–14051229 that
                // the coupon tests seed.
                var sale = new Bargeh { Code = id, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050320, Taf_ID_Moshtari = id, Sharh = "فاکتور " + id };
                // One goods line of 5 at 10000 gives an invoice total of 5 × 10000 = 50000. That
                // is why the coupon dialogs are opened with 50000m, and why the profit test
                // expects a cost of 5 × 6000 = 30000.
                var line = new BargehDetail { Kal_ID = kalId, Tedad = 5, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 10000, Dom_ID_Noe = (int)BargehdDetailNoe.Kala, Pro_ID_Unit = 1, Title = "کالا 1" };
                using (var tx = db.Database.BeginTransaction())
                {
                    // The Add call runs inside an explicit transaction. If Add returns false,
                    // Assert.True throws before Commit, and disposing the transaction rolls it
                    // back. Callers read sale.ID afterwards, so they depend on this save giving
                    // the entity its key.
                    Assert.True(new FactorForooshBll(UserStatic.CurrentUser).Add(sale, new List<BargehDetail> { line }, new List<DaryaftPardakht>(), props ?? new List<BargehProperty>(), db));
                    tx.Commit();
                }
                return sale;
            }
        }

        /// <summary>Closes the message boxes (noting their texts), picks the search row whose code holds pick, and closes report previews (keeping what they show).</summary>
        private static System.Windows.Forms.Timer Answer(List<string> shown, string pick, List<FastReport.PreparedReport> previews)
        {
            // A WinForms timer ticks on the UI thread, and it keeps ticking inside the message
            // loop of a modal dialog. That lets it close forms which would otherwise block a
            // PerformClick or ShowDialog call until someone answered them.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, because closing a form changes
                // Application.OpenForms while the loop is still walking it.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    // Each record pairs the form's type name with the last message text. Tests
                    // then match either the prefix (OkInfoMessage or OkErrorMessage) or the whole
                    // string.
                    shown.Add(msg.GetType().Name + ": " + MessageFormBase.LastMessage);
                    msg.Close();
                }
                foreach (var search in Application.OpenForms.OfType<ALSARIA.UserControls.Forms.FrmSearch>().ToList())
                {
                    // The pick text is typed into the search box before Accept, so the search
                    // dialog returns the row matching it. Tests that expect no search pass an
                    // empty pick.
                    search.txtSearch.Text = pick;
                    search.Accept();
                }
                foreach (var form in Application.OpenForms.OfType<Form>().ToList())
                {
                    // Any open form whose control tree holds a FastReport PreviewControl counts as
                    // a preview, and forms without one are left alone. This also covers the form
                    // under test, which holds no preview.
                    var preview = All(form).OfType<FastReport.Preview.PreviewControl>().FirstOrDefault();
                    if (preview == null)
                        continue;
                    // The prepared pages are kept before the preview form is closed, so the tests
                    // can check the report's parameters and tables after the window is gone.
                    previews.Add(preview.Report.PreparedPages);
                    form.Close();
                }
            };
            // The caller owns the returned timer and disposes it through using, which stops the
            // ticks once the block ends.
            timer.Start();
            return timer;
        }

        /// <summary>The Persian number separators of the program's culture (amount boxes loop under the invariant culture's).</summary>
        private static System.Globalization.CultureInfo PersianNumbers()
        {
            // The previous culture is returned so that each caller can restore it in finally.
            // Without that, later tests on the same thread would format and parse numbers with
            // these separators.
            var before = System.Threading.Thread.CurrentThread.CurrentCulture;
            // InvariantCulture is read-only, so it is cloned to get a NumberFormat that can be
            // changed.
            var culture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
            // U+066B is the Arabic decimal separator and U+066C is the Arabic thousands separator.
            // Setting them mimics the culture the program itself runs under.
            culture.NumberFormat.NumberDecimalSeparator = "\u066B";
            culture.NumberFormat.NumberGroupSeparator = "\u066C";
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            return before;
        }

        /// <summary>A stored FastReport layout (attachment with its file, in the attachment database setting 633 names: the created database gives this same database).</summary>
        private static void StoreLayout(int id, ReportType type)
        {
            using (var db = Global.GetDB())
            {
                // Reference_ID holds the report type the layout belongs to, and the type fields
                // mark it as a FastReport report attachment.
                db.Attachments.Add(new Attachment { ID = id, Title = "قالب " + id, Reference_ID = (long)type, Dom_ID = (int)ReportBuilderType.Fast, Dom_ID_FileType = (int)ReportBuilderType.Fast,
                    Dom_ID_AttachmentType = (int)AttachmentType.Report, FilePath = "", FileName = id + ".frx", FileExtension = ".frx", CodeKarbar = 1 });
                // The stored bytes are the UTF-8 text of an empty FastReport report, linked to the
                // attachment through ATT_ID. The print tests check parameters and tables, so the
                // layout needs no bands.
                db.AttachmentImags.Add(new AttachmentImag { ID = id, ATT_ID = id, Value = Encoding.UTF8.GetBytes(new FastReport.Report().SaveToString()) });
                db.SaveChanges();
            }
        }

        /// <summary>Takes the user's print setting away again: other tests run without it.</summary>
        private static void DropSettings()
        {
            using (var db = Global.GetDB())
            {
                // RemoveRange over an empty query removes nothing. The return test therefore calls
                // this safely even though it adds no setting.
                db.Settings.RemoveRange(db.Settings.Where(o => o.ID == 991331));
                db.SaveChanges();
            }
        }

        [Fact]
        public void ADiscountCouponOfTheCustomerIsPutOnTheSaleAndSavedWithItButNotTwiceOnOneInvoice()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                // A bank-type account, which the dialog's account combo is later set to as the
                // account for the coupon row.
                db.Tafsilis.Add(new Tafsili { ID = 991302, Code = 991302, Title = "بانک 991302", Pro_ID_VahedMali = 1, Dom_ID_Noe = (short)NoeHesab.Bank });
                // A fixed-amount coupon (CouponType.Meghdar): the discount it gives is its Value
                // of 15000, not a share of the total.
                db.PopularityCoupons.Add(new PopularityCoupon { ID = 991301, Code = "C991301", Dom_ID_RowType = (int)PopularityCouponRowType.AfsaneyeShekstanPorTakhfif, Dom_ID = (int)CouponType.Meghdar,
                    Value = 15000, FromDate = 14050101, ToDate = 14051229, Description = "بن 991301" });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var props = new List<BargehProperty>();
            // One HIAssembly serves both dialog openings. If a load fails, its LastOperationResult
            // supplies the message for the assertion.
            var hi = new ALSARIA.Controls.HIAssembly();
            // The amount boxes of the dialog run under these separators. The original culture is
            // restored in finally whether or not the test passes.
            var before = PersianNumbers();
            try
            {
                // The pick code answers the search dialog that btnSearch opens, so the coupon is
                // chosen as it would be by a user.
                using (var timer = Answer(shown, "C991301", new List<FastReport.PreparedReport>()))
                {
                    // The coupon dialog of the sale invoice (menu row 1026), for the customer, the invoice date and total.
                    BargehProperty CouponRow()
                    {
                        // props is passed by reference and is filled between the two calls. The
                        // second dialog therefore sees the row the first call returned, and that
                        // is what makes it refuse the same coupon again.
                        using (var frm = hi.LoadFormWithAssembly("ALSARIA.Sale.FactorForoosh", "ALSARIA.Sale.FactorForoosh.frmDiscountCouponAdd", false, 991301L, 14050320, 50000m, props))
                        {
                            Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                            frm.Show();
                            // DoEvents lets the form's load handlers run before its controls are
                            // read.
                            Application.DoEvents();
                            var coupon = Find<ucPopularityCouponProperty>(frm, "ucPopularityCouponProperty");
                            coupon.btnSearch.PerformClick();
                            Assert.Equal(991301, coupon.MyPopularityCoupon.ID);
                            // For this fixed-amount coupon the discount box shows the coupon's
                            // value unchanged.
                            Assert.Equal(15000m, Find<ALSARIA.Controls.sTextBox>(frm, "txtMablaghTakhfif").DecimalValue);
                            Find<ucTafsiliComboProperty>(frm, "lucTafsiliComboProperty").SelectedValue = 991302;
                            Find<ucToolbarProperty>(frm, "toolbarProperty").Button(ButtonType.Save).PerformClick();
                            // MyObject is read only when the dialog closed with OK. Otherwise the
                            // result is null, which is what the second call asserts.
                            return frm.DialogResult == DialogResult.OK ? ((ALSARIA.Sale.FactorForoosh.frmDiscountCouponAdd)frm).MyObject : null;
                        }
                    }
                    var row = CouponRow();
                    // The saved row must carry the coupon id, the discount type, the 15000 amount
                    // and the chosen bank account.
                    Assert.Equal((991301, (int)BargehPropertyType.Takhfif, 15000m, 991302L), (row.PC_ID.Value, row.Dom_ID_Type, row.Mablagh.Value, row.Taf_ID.Value));
                    props.Add(row);
                    // The same coupon a second time on the same invoice is refused.
                    Assert.Null(CouponRow());
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = before;
            }
            // Exactly two messages are expected: the info message from the first save, then the
            // error message from the refused second one.
            Assert.Equal(2, shown.Count);
            Assert.StartsWith("OkInfoMessage", shown[0]);
            Assert.StartsWith("OkErrorMessage", shown[1]);

            // The property list built by the dialog is saved with the invoice through the same BLL
            // Add call. The invoice's Bar_ID then finds it.
            var sale = Sale(991301, props);
            using (var db = Global.GetDB())
            {
                // Assert.Single also fails when the refused second coupon row was saved anyway.
                var saved = Assert.Single(db.BargehProperties.Where(p => p.Bar_ID == sale.ID).ToList());
                Assert.Equal((991301, 15000m, 991302L), (saved.PC_ID.Value, saved.Mablagh.Value, saved.Taf_ID.Value));
            }
        }

        [Fact]
        public void TheReminderTheSaleFormOpensAfterASaveIsSavedForTheInvoiceAndItsCustomer()
        {
            var user = Admin();
            var sale = Sale(991311);
            var shown = new List<string>();
            // The empty pick is never used here. The timer only closes the info message the save
            // shows.
            using (Answer(shown, "", new List<FastReport.PreparedReport>()))
            // As DoPayAndPrint opens it when the setting ReminderTypeAfterFactorForoosh asks the user (3 days from the setting).
            using (var frm = new ALSARIA.Common.YadAvariForms.frmReminderAdd(NoeYadAvari.FactorForoosh, "فاکتور فروش پردازش " + sale.Code + "  ثبت گردید",
                " برای مشتری مشتری 991311", sale.Tarikh, 3, sale.ID, sale.Taf_ID_Moshtari.Value))
            {
                frm.Show();
                // The toolbar's save both writes the reminder and closes the dialog with OK, and
                // both results are checked.
                Find<ucToolbarProperty>(frm, "tlbctrl").Button(ButtonType.Save).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.StartsWith("OkInfoMessage", Assert.Single(shown));
            using (var db = Global.GetDB())
            {
                // Single throws when there is no reminder, or more than one, of the sale-invoice
                // type referring to this invoice's id.
                var reminder = db.YadAvaris.Single(y => y.Refrences_ID == sale.ID && y.Dom_ID_Noe == (short)NoeYadAvari.FactorForoosh);
                // Kar_ID is the id of the user Admin set, so the reminder belongs to the current
                // user.
                Assert.Equal((991311L, user.ID, "فاکتور فروش پردازش 991311  ثبت گردید"), (reminder.Taf_ID.Value, reminder.Kar_ID, reminder.Title));
            }
        }

        [Fact]
        public void TheSavedSaleInvoiceIsPreviewedOnTheLayoutOfTheUsersSettingWithItsLines()
        {
            Admin();
            // The layout id is also the value the print setting below points at.
            StoreLayout(991321, ReportType.FactorForoosh);
            var sale = Sale(991321);
            var shown = new List<string>();
            var previews = new List<FastReport.PreparedReport>();
            try
            {
                using (var db = Global.GetDB())
                {
                    // The setting for user 1 names the stored layout by its attachment id in
                    // Value. DropSettings removes it again in finally.
                    db.Settings.Add(new Setting { ID = 991331, Name = "FactorForooshReport", FormName = "frmFactorForooshAdd", Gorooh = "Printing", Kar_ID = 1, Value = "991321" });
                    db.SaveChanges();
                }
                using (Answer(shown, "", previews))
                {
                    var hi = new ALSARIA.Controls.HIAssembly();
                    // The form is loaded on the saved invoice's id. Until waits for it to finish
                    // loading before Print is called.
                    using (var frm = hi.LoadFormWithAssembly("ALSARIA.Sale.FactorForoosh", "ALSARIA.Sale.FactorForoosh.frmFactorForooshAdd", true, sale.ID))
                    {
                        frm.Show();
                        Assert.True(MenuRow.Until(() => !frm.Text.Contains("(بارگذاری)")));
                        // What DoPayAndPrint does after its commit when the setting Printing is on (the form's own save stops at its date box here).
                        frm.GetType().GetMethod("Print", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(bool) }, null).Invoke(frm, new object[] { false });
                    }
                }
            }
            finally
            {
                DropSettings();
            }
            // No message may appear. An error box during printing would land in shown and fail the
            // test here.
            Assert.Empty(shown);
            var shownReport = Assert.Single(previews);
            // The report's Code and Moshtari parameters come from the invoice's code and the
            // customer's title.
            Assert.Contains(shownReport.Parameters, p => p.Key == "Code" && p.Value.ToString() == "991321");
            Assert.Contains(shownReport.Parameters, p => p.Key == "Moshtari" && (string)p.Value == "مشتری 991321");
            var lines = shownReport.Tables.Single(t => t.TableName == "BargehDetails");
            // The report's line table holds the single invoice line, with its count of 5.
            Assert.Equal("5", Assert.Single(lines.Rows.Cast<System.Data.DataRow>())["Tedad"].ToString());
        }

        [Fact]
        public void ASavedSaleReturnIsPreviewedFromItsFormOnTheDefaultReturnLayout()
        {
            var user = Admin();
            // A return layout is stored but no setting names it, so the form has to fall back to
            // the default layout for the return report type.
            StoreLayout(991341, ReportType.FactorForooshReturn);
            var sale = Sale(991341);
            var bll = new FactorBargashtAzForooshBll(user);
            var back = new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050321, Taf_ID_Moshtari = 991341, Sharh = "برگشت 991341" };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // The sale's own line ids are read back through the return BLL's GetDetails, which
                // yields the lines a return is built from.
                var lines = bll.GetDetails(db.BargehDetails.Where(d => d.Bar_ID == sale.ID).Select(d => d.ID).ToList(), db);
                // Each line becomes a new return line. BD_ID points it at the sale line, ID 0
                // marks it as new, and 2 of the 5 sold units go back.
                foreach (var item in lines) { item.BD_ID = item.ID; item.ID = 0; item.Tedad = 2; }
                Assert.True(bll.Add(back, lines, new List<DaryaftPardakht>(), db));
                tx.Commit();
            }
            var shown = new List<string>();
            var previews = new List<FastReport.PreparedReport>();
            try
            {
                using (Answer(shown, "", previews))
                using (var db = Global.GetDB())
                {
                    var hi = new ALSARIA.Controls.HIAssembly();
                    using (var frm = (ALSARIA.Sale.BargashtAzForoosh.frmBargashtAzForooshAdd)hi.LoadFormWithAssembly("ALSARIA.Sale.BargashtAzForoosh", "ALSARIA.Sale.BargashtAzForoosh.frmBargashtAzForooshAdd"))
                    {
                        frm.Show();
                        frm.MyObject = bll.GetByID(back.ID, db);
                        // The print button's menu: preview.
                        ((ToolStripMenuItem)frm.GetType().GetField("mnuPrintOption1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).PerformClick();
                    }
                }
            }
            finally
            {
                DropSettings();
            }
            Assert.Empty(shown);
            var shownReport = Assert.Single(previews);
            // The return report names its parameters with a Param prefix, and the code compared is
            // the one the return got when it was saved.
            Assert.Contains(shownReport.Parameters, p => p.Key == "ParamCode" && p.Value.ToString() == back.Code.ToString());
            Assert.Contains(shownReport.Parameters, p => p.Key == "ParamMoshtari" && (string)p.Value == "مشتری 991341");
            var row = Assert.Single(shownReport.Tables.Single(t => t.TableName == "ListFactor").Rows.Cast<System.Data.DataRow>());
            // The single row of ListFactor carries the returned count of 2, not the 5 sold.
            Assert.Equal("2", row["Tedad"].ToString());
        }

        [Fact]
        public void TheInvoiceProfitListOpenedFromItsMenuRowGivesTheSalesProfitOverThePurchasePrice()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                // The goods sell at 10000 and are bought at 6000. The invoice line made by Sale
                // uses 10000, so each unit yields a profit of 4000.
                db.kalas.Add(new kala { ID = 991351, Code = "991351", Name = "کالا 991351", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true, GheymatForoosh1 = 10000, GheymatKharid1 = 6000 });
                db.SaveChanges();
            }
            var sale = Sale(991351, null, 991351);
            Place place;
            using (var db = Global.GetDB())
                place = db.Places.Single(p => p.FormPath == "ALSARIA.Sale.FactorForoosh.FrmSoodFactorView");
            var shown = new List<string>();
            using (Answer(shown, "", new List<FastReport.PreparedReport>()))
            using (var frm = new ALSARIA.Controls.HIAssembly().LoadFormWithAssembly(place.DllName, place.FormPath, new List<int> { sale.ID }))
            {
                // Shown starts the retrieve on a worker that reports back on the UI thread.
                frm.Show();
                var grid = Find<ucGridJanusProperty>(frm, "dg");
                // Until waits both for the grid to receive data and for the form to settle.
                Assert.True(MenuRow.Until(() => grid.DataSource != null && MenuRow.Settled(frm)));
                // No store system here: each goods line is costed at the goods' purchase price.
                Assert.True(Find<RadioButton>(frm, "rdbtnMoshtari").Checked);
                var row = Assert.Single((IEnumerable<ALSARIA.Sale_BLL.Models.SoodFactorView>)grid.DataSource);
                // 5 × 10000 = 50000 invoiced, 5 × 6000 = 30000 in cost, so the profit is 50000 −
                // 30000 = 20000.
                Assert.Equal((991351, "مشتری 991351", 50000m, 30000m, 20000m), (row.CodeBargeh, row.NameMoshtari, row.MablaghFactor, row.MablaghTamamShodeh, row.Sood));
            }
            Assert.Empty(shown);
        }

        [Fact]
        public void TheSaleAndPurchasePickersOpenedFromTheirMenuRowsGiveThePickedInvoiceAndRefuseNone()
        {
            var user = Admin();
            // The purchase picker needs the Purchase system active, so it is added to this test's
            // user only.
            user.lstActivedSystem.Add((int)SystemsType.Purchase);
            var sale = Sale(991361);
            // The purchase reuses the customer account that Sale created for 991361, with one line
            // of 2 at 8000.
            var purchase = new Bargeh { Code = 991361, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050320, Taf_ID_Moshtari = 991361 };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // FactorKharidBll.Add takes null for the argument where the sale BLL takes the
                // property list, and is committed only when it succeeds.
                Assert.True(new ALSARIA.Purchase_BLL.FactorKharidBll(user).Add(purchase, new List<BargehDetail> { new BargehDetail { Kal_ID = 1, Tedad = 2, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 8000, Dom_ID_Noe = (int)BargehdDetailNoe.Kala, Pro_ID_Unit = 1 } },
                    new List<DaryaftPardakht>(), null, db));
                tx.Commit();
            }
            var shown = new List<string>();
            using (Answer(shown, "", new List<FastReport.PreparedReport>()))
            {
                // Each tuple gives the picker form's path, the name of its invoice picker control
                // and the invoice id it should return.
                foreach (var (path, picker, id) in new[] { ("ALSARIA.Sale.FactorForoosh.frmSelectSale", "ucForooshProperty1", sale.ID), ("ALSARIA.Sale.FactorForoosh.frmSelectPurchase", "ucKharidProperty1", purchase.ID) })
                {
                    Place place;
                    using (var db = Global.GetDB())
                        place = db.Places.Single(p => p.FormPath == path);
                    using (var frm = new ALSARIA.Controls.HIAssembly().LoadFormWithAssembly(place.DllName, place.FormPath))
                    {
                        frm.Show();
                        var select = Find<ucToolbarProperty>(frm, "ucToolbarProperty1").Button(ButtonType.Select);
                        // A Select with nothing picked must not close the form with OK. It shows
                        // an error, and the final count checks for one per picker.
                        select.PerformClick();
                        Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                        // SetBargeh fills the picker with the invoice, and the second Select then
                        // returns it.
                        Find<ALSARIA.Trade.Base.ucBargehProperty>(frm, picker).SetBargeh(id);
                        select.PerformClick();
                        Assert.Equal(DialogResult.OK, frm.DialogResult);
                        // SelectedId is read by reflection because the form is typed only as a
                        // Form here.
                        Assert.Equal(id, (int)frm.GetType().GetProperty("SelectedId").GetValue(frm));
                    }
                }
            }
            // Only error messages are counted, one per picker, so any info message shown does not
            // break the count.
            Assert.Equal(2, shown.Count(m => m.StartsWith("OkErrorMessage")));
        }

        [Fact]
        public void ACostLineOfAnAccountAndAmountIsGivenByTheCostLineDialogOpenedFromItsMenuRow()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 991371, Code = 991371, Title = "هزینه 991371", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
            }
            Place place;
            using (var db = Global.GetDB())
                place = db.Places.Single(p => p.FormPath == "ALSARIA.Sale.frmCostItemAddRow");
            var shown = new List<string>();
            var before = PersianNumbers();
            try
            {
                using (Answer(shown, "", new List<FastReport.PreparedReport>()))
                using (var frm = new ALSARIA.Controls.HIAssembly().LoadFormWithAssembly(place.DllName, place.FormPath, false))
                {
                    frm.Show();
                    var save = Find<ucToolbarProperty>(frm, "ucToolbar1").Button(ButtonType.Save);
                    // No account: refused.
                    save.PerformClick();
                    Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                    Find<ucTafsiliProperty>(frm, "ucTafsiliProperty1").SetTafsili(991371);
                    // The amount is typed without separators, so its reading does not depend on
                    // the group separator of the culture set above.
                    Find<ALSARIA.Controls.sTextBox>(frm, "txtMablaghBedeh").Text = "35000";
                    save.PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                    var line = ((ALSARIA.Sale.frmCostItemAddRow)frm).MyObject;
                    // Taf_Code is cast to long so that the tuple compares equal to the expected
                    // one. The code and title come from the picked account.
                    Assert.Equal((991371L, 991371L, "هزینه 991371", 35000m), (line.Taf_ID, (long)line.Taf_Code, line.Taf_Title, line.Mablagh));
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = before;
            }
            // Only the first, refused click shows a message. The successful save closes the form
            // without one.
            Assert.StartsWith("OkErrorMessage", Assert.Single(shown));
        }

        [Fact]
        public void TheTitleLineDialogOpenedFromItsMenuRowRefusesALineWithoutCodeAndOneWithoutCount()
        {
            Admin();
            Place place;
            using (var db = Global.GetDB())
                place = db.Places.Single(p => p.FormPath == "ALSARIA.Sale.frmTitleItemAddForoosh");
            var shown = new List<string>();
            var before = PersianNumbers();
            try
            {
                using (Answer(shown, "", new List<FastReport.PreparedReport>()))
                using (var frm = new ALSARIA.Controls.HIAssembly().LoadFormWithAssembly(place.DllName, place.FormPath, false))
                {
                    frm.Show();
                    var finish = Find<ucToolbarProperty>(frm, "ucToolbarProperty").Button(ButtonType.FINISH);
                    // The first FINISH click, with every box empty, gives the code error.
                    finish.PerformClick();
                    // The line editor's own boxes (its account pickers hold boxes of the same names). The count and amount
                    // boxes are not typed into: a typed count reads 0 here (the box formats it with the culture's separator and reads it back with the invariant one).
                    var editor = Find<ALSARIA.Trade.Base.ucTitleItemAdd>(frm, "titleItemAddAscx");
                    // The local function reads private fields of the line editor by name, avoiding
                    // the same-named boxes inside its account pickers.
                    T Box<T>(string name) => (T)typeof(ALSARIA.Trade.Base.ucTitleItemAdd).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
                    Box<ALSARIA.Controls.sTextBox>("txtCode").Text = "991391";
                    Box<ALSARIA.Controls.sTextBox>("txtTitle").Text = "عنوان 991391";
                    // The code is filled now but the count is not, so this click gives the count
                    // error and still no line.
                    finish.PerformClick();
                    Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                    Assert.Null(((ALSARIA.Sale.frmTitleItemAddForoosh)frm).MyObject);
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = before;
            }
            // Both texts are compared in order, which shows that the code is checked before the
            // count.
            Assert.Equal(new[] { "OkErrorMessage: کد را وارد نمایید", "OkErrorMessage: تعداد را وارد نمایید" }, shown);
        }

        [Fact]
        public void APurchaseCardOfTheCustomerIsPutOnTheSaleFromItsDialogWithItsCashBox()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                // The cash-box account the card's amount is taken into, chosen later in the
                // tafsiliComboSandogh combo.
                db.Tafsilis.Add(new Tafsili { ID = 991305, Code = 991305, Title = "صندوق کارت 991305", Pro_ID_VahedMali = 1, Dom_ID_Noe = (short)NoeHesab.Coupon });
                // Taf_ID 991306 matches the customer id the dialog is opened for below, so the
                // card belongs to this customer.
                db.PopularityCoupons.Add(new PopularityCoupon { ID = 991305, Code = "K991305", Dom_ID_RowType = (int)PopularityCouponRowType.Purchase, Dom_ID = (int)CouponType.Meghdar,
                    Value = 8000, Taf_ID = 991306, Description = "کارت 991305" });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var before = PersianNumbers();
            try
            {
                using (Answer(shown, "K991305", new List<FastReport.PreparedReport>()))
                // The purchase-card dialog of the sale invoice (menu row 1030), for the customer, the invoice date and total.
                using (var frm = (ALSARIA.Sale.FactorForoosh.frmPurchaseCouponAdd)new ALSARIA.Controls.HIAssembly().LoadFormWithAssembly("ALSARIA.Sale.FactorForoosh", "ALSARIA.Sale.FactorForoosh.frmPurchaseCouponAdd",
                    false, 991306L, 14050320, 50000m, new List<BargehProperty>()))
                {
                    frm.Show();
                    Application.DoEvents();
                    Find<ucPopularityCouponProperty>(frm, "popularityCoupon").btnSearch.PerformClick();
                    // The card is a fixed amount, so the amount box shows its Value of 8000.
                    Assert.Equal(8000m, Find<ALSARIA.Controls.sTextBox>(frm, "txtMablagh").DecimalValue);
                    Find<ucTafsiliComboProperty>(frm, "tafsiliComboSandogh").SelectedValue = 991305;
                    Find<ucToolbarProperty>(frm, "toolBarContainer").Button(ButtonType.Save).PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                    Assert.Equal((991305, 1710, 8000m, 991305L), (frm.MyObject.PC_ID.Value, frm.MyObject.Dom_ID_Type, frm.MyObject.Mablagh.Value, frm.MyObject.Taf_ID.Value));
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = before;
            }
            // The single message is the info message from the successful save.
            Assert.StartsWith("OkInfoMessage", Assert.Single(shown));
        }

        [Fact]
        public void APercentCouponOrCardOnTheSaleTakesThatPercentOfTheInvoiceTotal()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                // Both rows are percent kinds (CouponType.Darsad) worth 20. The card's Taf_ID
                // 991308 matches the customer id passed to both dialogs.
                db.PopularityCoupons.AddRange(new PopularityCoupon { ID = 991307, Code = "C991307", Dom_ID_RowType = (int)PopularityCouponRowType.AfsaneyeShekstanPorTakhfif, Dom_ID = (int)CouponType.Darsad,
                    Value = 20, FromDate = 14050101, ToDate = 14051229, Description = "بن 991307" },
                    new PopularityCoupon { ID = 991308, Code = "K991308", Dom_ID_RowType = (int)PopularityCouponRowType.Purchase, Dom_ID = (int)CouponType.Darsad, Value = 20, Taf_ID = 991308, Description = "کارت 991308" });
                db.SaveChanges();
            }
            var before = PersianNumbers();
            try
            {
                // The coupon dialog (menu row 1026) and the purchase-card dialog (menu row 1030): 20 percent of 50000 is 10000.
                foreach (var (form, coupon, box) in new[] { ("frmDiscountCouponAdd", "ucPopularityCouponProperty", "txtMablaghTakhfif"), ("frmPurchaseCouponAdd", "popularityCoupon", "txtMablagh") })
                    using (Answer(new List<string>(), form == "frmDiscountCouponAdd" ? "C991307" : "K991308", new List<FastReport.PreparedReport>()))
                    using (var frm = new ALSARIA.Controls.HIAssembly().LoadFormWithAssembly("ALSARIA.Sale.FactorForoosh", "ALSARIA.Sale.FactorForoosh." + form, false, 991308L, 14050320, 50000m, new List<BargehProperty>()))
                    {
                        frm.Show();
                        Application.DoEvents();
                        Find<ucPopularityCouponProperty>(frm, coupon).btnSearch.PerformClick();
                        Assert.Equal(10000m, Find<ALSARIA.Controls.sTextBox>(frm, box).DecimalValue);
                    }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = before;
            }
        }

        [Fact]
        public void ACardCodeTypedInThePurchaseCardDialogFindsACardAndNotACouponOfAnotherKind()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                db.PopularityCoupons.AddRange(new PopularityCoupon { ID = 991309, Code = "K991309", Dom_ID_RowType = (int)PopularityCouponRowType.Purchase, Dom_ID = (int)CouponType.Meghdar, Value = 6000, Description = "کارت 991309" },
                    new PopularityCoupon { ID = 991310, Code = "M991310", Dom_ID_RowType = (int)PopularityCouponRowType.ManualCashDuablePopularityCoupon, Dom_ID = (int)CouponType.Meghdar, Value = 7000, Description = "بن 991310" });
                db.SaveChanges();
            }
            var shown = new List<string>();
            // The private Leave handler of the code box is invoked directly, since no focus change
            // happens in the test.
            var leave = typeof(ucPopularityCouponProperty).GetMethod("txtCode_Leave", BindingFlags.NonPublic | BindingFlags.Instance);
            // The purchase-card dialog of the sale invoice (menu row 1030), for the customer, the invoice date and total.
            using (Answer(shown, "", new List<FastReport.PreparedReport>()))
            using (var frm = new ALSARIA.Controls.HIAssembly().LoadFormWithAssembly("ALSARIA.Sale.FactorForoosh", "ALSARIA.Sale.FactorForoosh.frmPurchaseCouponAdd", false, 991309L, 14050320, 50000m, new List<BargehProperty>()))
            {
                frm.Show();
                Application.DoEvents();
                var coupon = Find<ucPopularityCouponProperty>(frm, "popularityCoupon");
                coupon.txtCode.Text = "K991309";
                leave.Invoke(coupon, new object[] { coupon.txtCode, System.EventArgs.Empty });
                // The null-conditional keeps a missing coupon from throwing, so a failed lookup
                // shows up as a plain inequality.
                Assert.Equal(991309, coupon.MyPopularityCoupon?.ID);
                coupon.txtCode.Text = "M991310";
                leave.Invoke(coupon, new object[] { coupon.txtCode, System.EventArgs.Empty });
                // A code of another coupon kind finds nothing in the card dialog and clears the
                // card picked before.
                Assert.Null(coupon.MyPopularityCoupon);
            }
            // Neither lookup may show a message: not finding a coupon of the wrong kind is silent.
            Assert.Empty(shown);
        }

        [Fact]
        public void CtrlZInThePurchaseCardDialogBringsBackTheCardPickedBeforeWithItsAmount()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                db.PopularityCoupons.AddRange(new PopularityCoupon { ID = 991311, Code = "K991311", Dom_ID_RowType = (int)PopularityCouponRowType.Purchase, Dom_ID = (int)CouponType.Meghdar, Value = 6000, Description = "کارت 991311" },
                    new PopularityCoupon { ID = 991312, Code = "K991312", Dom_ID_RowType = (int)PopularityCouponRowType.Purchase, Dom_ID = (int)CouponType.Meghdar, Value = 9000, Description = "کارت 991312" });
                db.SaveChanges();
            }
            var shown = new List<string>();
            // The private KeyDown handler is invoked directly with a Ctrl+Z key event, standing in
            // for a real keystroke.
            var key = typeof(ucPopularityCouponProperty).GetMethod("ucPopularityCoupon_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            var before = PersianNumbers();
            try
            {
                // The purchase-card dialog of the sale invoice (menu row 1030), for the customer, the invoice date and total.
                using (var frm = new ALSARIA.Controls.HIAssembly().LoadFormWithAssembly("ALSARIA.Sale.FactorForoosh", "ALSARIA.Sale.FactorForoosh.frmPurchaseCouponAdd", false, 991311L, 14050320, 50000m, new List<BargehProperty>()))
                {
                    frm.Show();
                    Application.DoEvents();
                    var coupon = Find<ucPopularityCouponProperty>(frm, "popularityCoupon");
                    // Each search runs under its own Answer timer picking one code. The second
                    // card replaces the first, so the amount becomes 9000.
                    foreach (var code in new[] { "K991311", "K991312" })
                        using (Answer(shown, code, new List<FastReport.PreparedReport>()))
                            coupon.btnSearch.PerformClick();
                    Assert.Equal(9000m, Find<ALSARIA.Controls.sTextBox>(frm, "txtMablagh").DecimalValue);
                    // Ctrl+Z brings back the card picked before, with its 6000 amount.
                    key.Invoke(coupon, new object[] { coupon.txtCode, new KeyEventArgs(Keys.Control | Keys.Z) });
                    Assert.Equal(991311, coupon.MyPopularityCoupon.ID);
                    Assert.Equal(6000m, Find<ALSARIA.Controls.sTextBox>(frm, "txtMablagh").DecimalValue);
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = before;
            }
            Assert.Empty(shown);
        }

        [Fact]
        public void AnAccountingTransferIsAddedToTheSaleInvoicesReceiptsFromItsDialogAndCountsAsReceived()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                // One customer account and one account of the receipt-account type, which the
                // transfer dialog is filled with.
                db.Tafsilis.AddRange(new Tafsili { ID = 991397, Code = 991397, Title = "مشتری 991397", Pro_ID_VahedMali = 1 },
                    new Tafsili { ID = 991398, Code = 991398, Title = "تفصیلی 991398", Pro_ID_VahedMali = 1, Dom_ID_Noe = (short)NoeHesab.DaryaftTafsili });
                db.SaveChanges();
            }
            var shown = new List<string>();
            // Records each transfer dialog already filled. If the same dialog is still open on a
            // later tick, it is cancelled instead of filled again.
            var handled = new HashSet<Form>();
            // Fills the transfer dialog as the user would and presses its save; a dialog still open after that is cancelled.
            var fill = new System.Windows.Forms.Timer { Interval = 300 };
            fill.Tick += (s, e) =>
            {
                foreach (var dlg in Application.OpenForms.OfType<ALSARIA.Trade.Base.frmHavalehHesabdariAdd>().ToList())
                {
                    if (handled.Contains(dlg)) { dlg.DialogResult = DialogResult.Cancel; dlg.Close(); continue; }
                    handled.Add(dlg);
                    Find<ucTafsiliProperty>(dlg, "ucTafsiliProperty").SetTafsili(991398);
                    Find<ALSARIA.Controls.sTextBox>(dlg, "txtMablagh").Text = "40000";
                    Find<ALSARIA.Controls.sTextBox>(dlg, "txtSharh").Text = "حواله 991398";
                    Find<ucToolbarProperty>(dlg, "ucToolbarProperty1").Button(ButtonType.Save).PerformClick();
                }
            };
            var before = PersianNumbers();
            try
            {
                // The fill timer starts before the form opens, so it is already running when the
                // Havaleh button opens the dialog. It is disposed in finally.
                fill.Start();
                using (Answer(shown, "", new List<FastReport.PreparedReport>()))
                using (var frm = new ALSARIA.Controls.HIAssembly().LoadFormWithAssembly("ALSARIA.Sale.FactorForoosh", "ALSARIA.Sale.FactorForoosh.frmFactorForooshAdd", false))
                {
                    frm.Show();
                    Assert.True(MenuRow.Until(() => !frm.Text.Contains("(بارگذاری)")));
                    // The customer is set before the transfer is added.
                    Find<ucTafsiliProperty>(frm, "nsTanzimatFactor_Taf_ID_Moshtari").SetTafsili(991397);
                    var receipts = Find<ALSARIA.Trade.Base.ucDaryaft>(frm, "ucDaryaft1");
                    Find<ucToolbarProperty>(receipts, "ToolbrUcGrid").Button("Havaleh").PerformClick();
                    // The dialog's save adds one receipt row, carrying the account, the amount and
                    // the description typed in.
                    var row = Assert.Single(receipts.LstDaryaft);
                    Assert.Equal((991398L, 40000m, "حواله 991398"), (row.Taf_ID_BestanKar.Value, row.Mablagh.Value, row.Sharh));
                    Assert.Equal((short)DaryaftPardakhtDetail.Havaleh, row.Dom_ID_NoeDetail);
                    // The form's receipts (what its save hands the BLL) and its received total.
                    Assert.Same(receipts.LstDaryaft, ((ALSARIA.Sale.FactorForoosh.frmFactorForooshAdd)frm).DaryaftPardakhts);
                    // The form's received total box shows the 40000 of the single transfer.
                    Assert.Equal(40000m, Find<ALSARIA.Controls.sTextBox>(frm, "Jt0aMZFJCX").DecimalValue);
                }
            }
            finally
            {
                fill.Dispose();
                System.Threading.Thread.CurrentThread.CurrentCulture = before;
            }
            Assert.Empty(shown);
        }

        [Fact]
        public void AGoodsLineTypedInTheSaleReturnFormFromItsLineDialogIsAddedToItsLines()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                // A store definition, picked in the line dialog's store list by its id.
                db.OtherProperties.Add(new OtherProperty { ID = 991395, Dom_ID = (int)NoeRadifProperties.TarifAnbar, Code = 991395, Title = "انبار 991395", Pro_ID_VahedMali = 1 });
                // Both sale price levels are 7000, so the line's amount comes to 7000 whichever
                // level applies.
                db.kalas.Add(new kala { ID = 991395, Code = "991395", Name = "کالا 991395", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true, GheymatForoosh1 = 7000, GheymatForoosh2 = 7000 });
                db.Tafsilis.Add(new Tafsili { ID = 991395, Code = 991395, Title = "مشتری 991395", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var saveEnabled = new List<bool>();
            // Fills the line dialog the form's add-row button opens, as the user would, and saves it.
            var fill = new System.Windows.Forms.Timer { Interval = 300 };
            fill.Tick += (s, e) =>
            {
                // Only visible line dialogs are filled, so a dialog already closing is skipped.
                foreach (var dlg in Application.OpenForms.OfType<ALSARIA.Sale.frmKalaItemAddBargashAzForoosh>().Where(f => f.Visible).ToList())
                {
                    // Tag marks a dialog already filled. If it is seen again, it is cancelled, so
                    // a refused save cannot loop.
                    if (dlg.Tag != null) { dlg.DialogResult = DialogResult.Cancel; dlg.Close(); continue; }
                    dlg.Tag = "filled";
                    Find<ucAnbar_DropDownList>(dlg, "txtNoeVazn").SelectedValue = 991395;
                    Find<ucKalaProperty>(dlg, "ucKala1").SetKala(991395);
                    Find<ucTextBox>(dlg, "txtTedad").txt.Text = "2";
                    var save = Find<ucToolbarProperty>(dlg, "ucToolbarProperty").Button(ButtonType.Save);
                    // Records whether save was enabled when clicked. The form later asserts
                    // exactly one true entry, which proves the dialog was filled once.
                    saveEnabled.Add(save.Enabled);
                    save.PerformClick();
                }
            };
            try
            {
                fill.Start();
                using (Answer(shown, "", new List<FastReport.PreparedReport>()))
                using (var frm = new ALSARIA.Controls.HIAssembly().LoadFormWithAssembly("ALSARIA.Sale.BargashtAzForoosh", "ALSARIA.Sale.BargashtAzForoosh.frmBargashtAzForooshAdd"))
                {
                    frm.Show();
                    Find<ucTafsiliProperty>(frm, "ucCustomer").SetTafsili(991395);
                    // btnRowAdd opens the line dialog, and the fill timer answers it while this
                    // click is running.
                    Find<Button>(frm, "btnRowAdd").PerformClick();
                    Assert.Equal(new[] { true }, saveEnabled);
                    var lines = (IEnumerable<ALSARIA.EntityView.FactorBargashtAzForooshDetailView>)Find<ucGridJanusProperty>(frm, "gridItems").DataSource;
                    // The message texts are joined into the failure text, so a refused line
                    // explains why the grid stayed empty.
                    Assert.True(lines != null, string.Join(";", shown));
                    var row = Assert.Single(lines);
                    // 2 units at 7000 give an amount of 14000. Tedad is a double, hence 2d.
                    Assert.Equal((2d, 14000m), (row.Tedad, row.Mablagh));
                }
            }
            finally
            {
                fill.Dispose();
            }
            Assert.Empty(shown);
        }

        [Fact]
        public void AScannedGoodsWithoutSalePriceTakesThePriceAskedForAndKeepsItForTheNextScan()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                // The customer's sale price level is 0 and the goods below have no sale price, so
                // the scan has to ask for one.
                db.Tafsilis.Add(new Tafsili { ID = 991393, Code = 991393, Title = "مشتری 991393", Pro_ID_VahedMali = 1, SatheGheymatForoosh = 0 });
                db.kalas.Add(new kala { ID = 991393, Code = "991393", Name = "کالای بی قیمت", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                // The barcode the test types maps to the price-less goods.
                db.BarCodes.Add(new BarCode { ID = 991393, Code = "991393001", Kal_ID = 991393 });
                // The user's default store for scanned goods (read by the barcode box).
                db.Settings.Add(new Setting { ID = 991393, Name = "SaleSetting_Anbar", FormName = "Pro_ID", Gorooh = "کاربر", Kar_ID = 1, Value = "1" });
                db.SaveChanges();
            }
            var shown = new List<string>();
            // Types the price into the price dialog the scan opens and saves it.
            var fill = new System.Windows.Forms.Timer { Interval = 300 };
            fill.Tick += (s, e) =>
            {
                // Tag null selects dialogs not yet filled, so each price dialog is answered once.
                foreach (var dlg in Application.OpenForms.OfType<ALSARIA.Sale.frmUpdatePriceKalaWithBarcode>().Where(f => f.Visible && f.Tag == null).ToList())
                {
                    dlg.Tag = "filled";
                    // Single throws if the dialog has more than one box or button, which ties the
                    // test to the dialog's layout.
                    All(dlg).OfType<ALSARIA.Controls.sTextBox>().Single().Text = "9000";
                    All(dlg).OfType<ALSARIA.Controls.sButton>().Single().PerformClick();
                }
            };
            var before = PersianNumbers();
            try
            {
                fill.Start();
                using (Answer(shown, "", new List<FastReport.PreparedReport>()))
                using (var frm = new ALSARIA.Controls.HIAssembly().LoadFormWithAssembly("ALSARIA.Sale.FactorForoosh", "ALSARIA.Sale.FactorForoosh.frmFactorForooshAdd", false))
                {
                    frm.Show();
                    Assert.True(MenuRow.Until(() => !frm.Text.Contains("(بارگذاری)")));
                    Find<ucTafsiliProperty>(frm, "nsTanzimatFactor_Taf_ID_Moshtari").SetTafsili(991393);
                    Find<ALSARIA.Controls.sTextBox>(frm, "J4Wc5YgwxT").Text = "991393001";
                    // The code button looks up the typed barcode, opens the price dialog, and adds
                    // the line priced at what was typed.
                    Find<ALSARIA.Controls.sButton>(frm, "btnCode").PerformClick();
                    var line = Assert.Single(((ALSARIA.Sale.FactorForoosh.frmFactorForooshAdd)frm).BargehDetails);
                    Assert.Equal((991393, 9000m), (line.Kal_ID.Value, line.Mablagh));
                }
            }
            finally
            {
                fill.Dispose();
                System.Threading.Thread.CurrentThread.CurrentCulture = before;
                // The store setting is removed in finally, so other tests run without a default
                // store for scanned goods.
                using (var db = Global.GetDB())
                {
                    db.Settings.RemoveRange(db.Settings.Where(o => o.ID == 991393));
                    db.SaveChanges();
                }
            }
            Assert.Empty(shown);
            // The typed price was written to the goods' first sale price, so the next scan of this
            // barcode finds a price.
            using (var db = Global.GetDB())
                Assert.Equal(9000m, db.kalas.Single(k => k.ID == 991393).GheymatForoosh1);
        }
    }
}
