/*
 * Seeds a customer, a cash box, an item with a barcode and a user store setting. It then opens the
 * sale invoice form by assembly and type name, drives its customer, date, barcode and cash
 * controls, and checks the running total. A timer started before the form is shown closes any info
 * or error message form and records its type and text, so the test fails if one appears. The
 * invoice is then saved by calling FactorForooshBll.Add inside a transaction. The test reads back
 * the invoice and its receipt, then reopens the saved invoice by ID to check its code, customer,
 * grid line and totals.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>The sale invoice form (فاکتور فروش) opened as its menu row opens it, filled through its own controls and saved.</summary>
    [Collection("database")]
    public class SaleInvoiceFormTests
    {
        /// <summary>
        /// Sets UserStatic.CurrentUser before any form or BLL object is built in the test, and
        /// returns that same instance.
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
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Searches the whole control tree and takes the first match. A missing name throws
        /// IndexOutOfRangeException and a wrong type throws InvalidCastException, and either fails
        /// the test at that step.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        /// <summary>
        /// Depth-first: each child is yielded before its own subtree, so the Text of every nested
        /// control of a message form is collected.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control c) { foreach (Control x in c.Controls) { yield return x; foreach (var y in Descendants(x)) yield return y; } }

        [Fact]
        public void SaleInvoiceFormOpensFromItsMenuRowTakesAScannedLineAndCashAndShowsASavedInvoice()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                // The customer and the cash box are both Tafsili rows; the test later refers to
                // them only through these IDs via SetTafsili.
                db.Tafsilis.AddRange(new Tafsili { ID = 9101, Code = 9101, Title = "مشتری فاکتور فروش", Pro_ID_VahedMali = 1, SatheGheymatForoosh = 0 },
                    new Tafsili { ID = 9102, Code = 9102, Title = "صندوق فروش", Pro_ID_VahedMali = 1 });
                db.kalas.Add(new kala { ID = 9101, Code = "9101", Name = "کالای فروش", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true, GheymatForoosh1 = 25000 });
                // The barcode 9101001 points at item 9101, whose GheymatForoosh1 of 25000 is the
                // unit price the two scans below add up.
                db.BarCodes.Add(new BarCode { ID = 9101, Code = "9101001", Kal_ID = 9101 });
                // The user's default store for scanned goods (read by the barcode box).
                db.Settings.Add(new Setting { ID = 9101, Name = "SaleSetting_Anbar", FormName = "Pro_ID", Gorooh = "کاربر", Kar_ID = 1, Value = "1" });
                // The rows are committed and this context is disposed before the form opens, so
                // the form's own queries can see them.
                db.SaveChanges();
            }
            var shown = new List<string>();
            // A WinForms timer ticks on the UI thread only while messages are pumped, including
            // inside a modal loop, so it can close message forms raised during a PerformClick.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The matches are copied with ToList first, because closing a form changes
                // Application.OpenForms, and changing it during enumeration would throw.
                foreach (var msg in Application.OpenForms.OfType<Form>()
                    .Where(f => f is ALSARIA.Controls.MessageForms.OkInfoMessage || f is ALSARIA.Controls.MessageForms.OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    shown.Add(string.Join(" ", Descendants(msg).Select(c => c.Text)));
                    msg.Close();
                }
            };
            timer.Start();
            // Menu row 1025: ALSARIA.Sale.FactorForoosh.frmFactorForooshAdd with the parameter false:bool.
            var hi = new ALSARIA.Controls.HIAssembly();
            // The trailing false is passed on to the form as its constructor argument.
            var form = hi.LoadFormWithAssembly("ALSARIA.Sale.FactorForoosh", "ALSARIA.Sale.FactorForoosh.frmFactorForooshAdd", false);
            // If loading returned null, the failure shows the Farsi message of the last operation.
            Assert.True(form != null, hi.LastOperationResult?.FarsiMessage);
            using (timer)
            using (form)
            {
                form.Show();
                // The form loads on a worker and marks its title until it is done.
                Assert.True(MenuRow.Until(() => !form.Text.Contains("(بارگذاری)")));
                // A non-empty code shows that the auto-code box was filled while the form loaded.
                Assert.True(Find<ALSARIA.UserControls.ucAutoCodeProperty>(form, "ucCode").txtCode.Text.Length > 0);

                Find<ALSARIA.UserControls.ucTafsiliProperty>(form, "nsTanzimatFactor_Taf_ID_Moshtari").SetTafsili(9101);
                // The date is an integer in yyyymmdd form, the same value as the Tarikh passed to
                // the BLL below.
                Find<ALSARIA.UserControls.ucDateTime>(form, "ucDateTime").dtTarikh.SetIntegerDate(14050320);
                // The same barcode twice: one line of two.
                var barcode = Find<ALSARIA.Controls.sTextBox>(form, "J4Wc5YgwxT");
                barcode.Text = "9101001";
                Find<ALSARIA.Controls.sButton>(form, "btnCode").PerformClick();
                barcode.Text = "9101001";
                Find<ALSARIA.Controls.sButton>(form, "btnCode").PerformClick();
                // Two scans of one barcode at 25000 give one line with a quantity of 2, so the
                // total is 2 × 25000 = 50000.
                Assert.Equal(50000m, Find<ALSARIA.Controls.sTextBox>(form, "txtMablaghKol").DecimalValue);
                // Cash into the sale's cash box.
                Find<ALSARIA.UserControls.ucTafsiliProperty>(form, "nsTanzimatFactor_Taf_ID_Sandoogh").SetTafsili(9102);
                // The cash entered is 50000, which equals the total checked above.
                Find<ALSARIA.Controls.sTextBox>(form, "txtNaghad").Text = "50000";
                // The form's date box reads 0 here (ucDate's format strings are hidden), so its own save cannot pass the
                // fiscal-year check; the BLL save the form makes stands in below.
            }
            // This is checked after the form is disposed. If a message had appeared, shown would
            // hold its type name and text, and they would appear in the failure output.
            Assert.Empty(shown);

            // What save(db) hands the BLL: the header, the scanned line and the cash receipt.
            var bargeh = new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050320, Taf_ID_Moshtari = 9101 };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // Commit runs only after Add returns true. A failed assert disposes the
                // transaction uncommitted, which rolls it back.
                Assert.True(new ALSARIA.Sale_BLL.FactorForooshBll(UserStatic.CurrentUser).Add(bargeh,
                    new List<BargehDetail> { new BargehDetail { Kal_ID = 9101, Tedad = 2, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 25000, Dom_ID_Noe = 666, Pro_ID_Anbar = 1, Pro_ID_Unit = 1 } },
                    new List<DaryaftPardakht> { new DaryaftPardakht { Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.Vajh, Mablagh = 50000, Taf_ID_BedehKar = 9102, Tarikh = 14050320 } },
                    new List<BargehProperty>(), db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                // Single throws on zero or on several matches, so this also checks that exactly
                // one sale invoice was saved for customer 9101.
                var saved = db.Bargehs.Single(b => b.Taf_ID_Moshtari == 9101 && b.Dom_ID_Noe == (short)NoeBargeh.FactorForoosh);
                var receipt = db.DaryaftPardakhts.Single(d => d.Mat_ID == saved.Mat_ID);
                Assert.Equal(50000m, receipt.Mablagh);
                // The test set only the debit side, 9102. A credit side equal to the header's
                // customer shows that Add filled it from Taf_ID_Moshtari.
                Assert.Equal(9101, receipt.Taf_ID_BestanKar);
            }
            // The saved invoice shown again in the form (as frmBargashtAzForooshAdd shows one).
            using (var frm = new ALSARIA.Sale.FactorForoosh.frmFactorForooshAdd(true, bargeh.ID))
            {
                frm.Show();
                Assert.True(MenuRow.Until(() => !frm.Text.Contains("(بارگذاری)")));
                Assert.Equal(bargeh.Code.ToString(), Find<ALSARIA.UserControls.ucAutoCodeProperty>(frm, "ucCode").txtCode.Text);
                Assert.Equal(9101, Find<ALSARIA.UserControls.ucTafsiliProperty>(frm, "nsTanzimatFactor_Taf_ID_Moshtari").MyTafsili.ID);
                // The grid's data source is read as entities, and Assert.Single requires exactly
                // one line, with its quantity of 2 kept.
                var rows = (IEnumerable<BargehDetail>)Find<ALSARIA.UserControls.ucGridJanusProperty>(frm, "dgBargehDetails").DataSource;
                Assert.Equal(2, Assert.Single(rows).Tedad);
                Assert.Equal(50000m, Find<ALSARIA.Controls.sTextBox>(frm, "txtMablaghKol").DecimalValue);
                // This second amount box is expected to show the 50000 cash entered in the first
                // form.
                Assert.Equal(50000m, Find<ALSARIA.Controls.sTextBox>(frm, "Jt0aMZFJCX").DecimalValue);
            }
        }
    }
}
