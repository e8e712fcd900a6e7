/*
 * Drives four sales and purchase screens against the shared database collection. Each test seeds
 * rows with fixed IDs from 98201 to 98231 and installs an admin as the current user. It then opens
 * the screen and works it by setting control values, pressing toolbar buttons or calling private
 * event handlers by reflection, and checks the screen's result and the database afterwards. Modal
 * message boxes would block a test, so a WinForms timer polls for them and closes them, recording
 * their type names in order for the asserts. Each timer is started before the screen acts and
 * stopped by disposing it in a using block.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Xunit;
using static ALSARIA.Tests.MenuRow;

namespace ALSARIA.Tests
{
    /// <summary>Sales and purchase jobs that had no test: opened from their menu rows or their callers, on the fixture's database.</summary>
    [Collection("database")]
    public class SalesPurchaseAuditTests
    {
        /// <summary>
        /// Builds an admin with Sale, Purchase and Treasury active and stores it in
        /// UserStatic.CurrentUser, a static the screens and BLLs read, so every test calls this
        /// before opening a form; a test needing another system adds it to the returned user's
        /// lstActivedSystem, the same object the static holds.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Sale, (int)SystemsType.Purchase, (int)SystemsType.Treasury },
                lstConfiguration = new List<ConfigurationView>(),
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Searches the whole control tree (the true argument) and takes the first match; a missing
        /// name throws IndexOutOfRangeException and a wrong type InvalidCastException, failing the
        /// test at that step.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        /// <summary>Closes the message boxes once they show (noting their kinds) and answers a yes/no question with No.</summary>
        private static System.Windows.Forms.Timer CloseMessages(List<string> shown)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // The tick still fires while a message box runs its own modal loop, which is what lets
            // this close boxes the test's code is blocked on.
            timer.Tick += (s, e) =>
            {
                // ToList copies the matches first, because closing a form changes
                // Application.OpenForms during the loop.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage || f is YesNoMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    // The result is set before Close so the code that showed the box gets No back
                    // as the answer.
                    msg.DialogResult = DialogResult.No;
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void TodaysInvoiceIsFoundByItsDailyNumberAndCancelledInTheReturnsForm()
        {
            var user = Admin();
            // The invoice is dated today because the returns form searches by daily number among
            // today's invoices.
            int today = PersianNowDate.NowInt();
            var invoice = new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = today, DailyNumber = 98201, Taf_ID_Moshtari = 98201 };
            using (var db = Global.GetDB())
            {
                // The customer account and the goods item are saved in their own SaveChanges,
                // before and outside the invoice's transaction.
                db.Tafsilis.Add(new Tafsili { ID = 98201, Code = 98201, Title = "مشتری ۹۸۲۰۱", Pro_ID_VahedMali = 1 });
                db.kalas.Add(new kala { ID = 98201, Code = "98201", Name = "کالا ۹۸۲۰۱", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                db.SaveChanges();
                // The transaction commits only after Add returns true; if the assert fails,
                // disposing it uncommitted rolls the invoice back.
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new ALSARIA.Sale_BLL.FactorForooshBll(user).Add(invoice,
                        new List<BargehDetail> { new BargehDetail { Kal_ID = 98201, Tedad = 1, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 12000, Dom_ID_Noe = (int)BargehDetailRowType.Goods, Pro_ID_Unit = 1 } },
                        new List<DaryaftPardakht>(), new List<BargehProperty>(), db));
                    tx.Commit();
                }
            }
            var shown = new List<string>();
            // Menu row frmMarjooee (no parameter).
            var form = OpenFromMenu("ALSARIA.Sale.FactorForoosh.frmMarjooee");
            // With nested usings the form is disposed first and the timer last, so boxes raised
            // while the form closes are still answered.
            using (CloseMessages(shown))
            using (form)
            {
                form.Show();
                var number = Find<ALSARIA.Controls.sTextBox>(form, "txtDailyFactorNumber");
                // The handler is private, so it is called by reflection with a made-up Enter key
                // event, as if the number were typed and Enter pressed.
                var enter = form.GetType().GetMethod("txtDailyFactorNumber_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                // A number no invoice of today has: refused, the box emptied.
                number.Text = "98299";
                // 98299 matches no invoice: the form shows an error box, the first entry of shown,
                // and empties the box.
                enter.Invoke(form, new object[] { number, new KeyEventArgs(Keys.Enter) });
                Assert.Equal("", number.Text);
                number.Text = "98201";
                enter.Invoke(form, new object[] { number, new KeyEventArgs(Keys.Enter) });
                // The found invoice is the one Add created, read back through invoice.ID.
                Assert.Equal(invoice.ID, Find<ALSARIA.Sale.Controls.ucForooshProperty>(form, "ucForooshProperty_cntrl").MyForoosh.ID);
                Find<ucToolbarProperty>(form, "lgtActions").Button(ButtonType.Save).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Expected order: the error from the unknown number, then the info box and the yes/no
            // question from Save; even with No answered, the form closes with OK and the invoice
            // and its rows are gone.
            Assert.Equal(new[] { "OkErrorMessage", "OkInfoMessage", "YesNoMessage" }, shown);
            using (var db = Global.GetDB())
            {
                Assert.False(db.Bargehs.Any(b => b.ID == invoice.ID));
                Assert.False(db.BargehDetails.Any(d => d.Bar_ID == invoice.ID));
            }
        }

        /// <summary>The number format of a Persian Windows, which the amount boxes' reformatting expects (as TreasuryTests sets it).</summary>
        private static System.Globalization.CultureInfo PersianNumbers()
        {
            // Returns the culture in force before the change, not the new one, so the caller can
            // restore it in finally.
            var before = System.Threading.Thread.CurrentThread.CurrentCulture;
            // A clone of the invariant culture with the Arabic decimal separator and the Arabic
            // thousands separator.
            var culture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
            culture.NumberFormat.NumberDecimalSeparator = "\u066B";
            culture.NumberFormat.NumberGroupSeparator = "\u066C";
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            return before;
        }

        [Fact]
        public void AnAccountingTransferIsAddedToThePurchaseInvoicesPaymentsFromItsDialog()
        {
            Admin();
            using (var db = Global.GetDB())
            {
                // The account has the PardakhtTafsili kind and is the one the dialog's picker is
                // given through SetTafsili.
                db.Tafsilis.Add(new Tafsili { ID = 98213, Code = 98213, Title = "تفصیلی ۹۸۲۱۳", Pro_ID_VahedMali = 1, Dom_ID_Noe = (short)NoeHesab.PardakhtTafsili });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var handled = new HashSet<Form>();
            // Fills the transfer dialog as the user would and presses its save; a dialog still open after that is cancelled.
            var fill = new System.Windows.Forms.Timer { Interval = 300 };
            // The first tick that sees a dialog fills it and saves it; if the same dialog is still
            // open 300 ms later, its save did not close it, and it is cancelled so the test cannot
            // hang in its modal loop.
            fill.Tick += (s, e) =>
            {
                foreach (var dlg in Application.OpenForms.OfType<ALSARIA.Trade.Base.frmHavalehHesabdariAdd>().ToList())
                {
                    if (handled.Contains(dlg)) { dlg.DialogResult = DialogResult.Cancel; dlg.Close(); continue; }
                    handled.Add(dlg);
                    Find<ucTafsiliProperty>(dlg, "ucTafsiliProperty").SetTafsili(98213);
                    Find<ALSARIA.Controls.sTextBox>(dlg, "txtMablagh").Text = "50000";
                    Find<ALSARIA.Controls.sTextBox>(dlg, "txtSharh").Text = "حواله 98213";
                    Find<ucToolbarProperty>(dlg, "ucToolbarProperty1").Button(ButtonType.Save).PerformClick();
                }
            };
            // The culture is set before the form is created and restored in finally even when an
            // assert fails.
            var before = PersianNumbers();
            var form = OpenFromMenu("ALSARIA.Purchase.FactorKharid.frmFactorKharidAdd", false);
            try
            {
                // Both timers run while the transfer dialog's modal loop is active, one filling it
                // and the other catching message boxes.
                fill.Start();
                using (CloseMessages(shown))
                using (form)
                {
                    form.Show();
                    var payments = Find<ALSARIA.Trade.Base.ucPardakht>(form, "ucPardakht1");
                    // This button is found by its caption text rather than by a ButtonType.
                    Find<ucToolbarProperty>(payments, "ucToolbar").Button("حواله تخفیف").PerformClick();
                    // Exactly one payment row must exist: one dialog, filled once.
                    var row = Assert.Single(payments.LstPardakht);
                    // The list the form saves is the control's own.
                    Assert.Same(payments.LstPardakht, form.GetType().GetField("lstPardakht", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    Assert.Equal(98213, row.Taf_ID_BestanKar);
                    Assert.Equal((short)NoeDaryaftPardakht.Logistic, row.Dom_ID_NoeMaster);
                    Assert.Equal((short)DaryaftPardakhtDetail.Havaleh, row.Dom_ID_NoeDetail);
                    Assert.Equal(50000m, row.Mablagh);
                    Assert.Equal("حواله 98213", row.Sharh);
                    // The grid's total row sums the single 50000 row.
                    Assert.Equal(50000m, Find<ucGridJanusProperty>(payments, "DG").DG.GetTotalRow().Cells["Mablagh"].Value);
                }
            }
            finally
            {
                fill.Dispose();
                System.Threading.Thread.CurrentThread.CurrentCulture = before;
            }
            // No box at all means the dialog's save raised no error or question.
            Assert.Empty(shown);
        }

        [Fact]
        public void ASlipIsPickedByItsCodeAndTheLastOneComesBackWithCtrlZ()
        {
            var user = Admin();
            var ids = new List<int>();
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 98221, Code = 98221, Title = "مشتری ۹۸۲۲۱", Pro_ID_VahedMali = 1 });
                db.kalas.Add(new kala { ID = 98221, Code = "98221", Name = "کالا ۹۸۲۲۱", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                db.SaveChanges();
                // The two invoices are added in order, each in its own transaction, so ids[0]
                // belongs to code 98221 and ids[1] to 98222; the date is fixed because the picker
                // looks slips up by code, not by date.
                foreach (var code in new[] { 98221, 98222 })
                    using (var tx = db.Database.BeginTransaction())
                    {
                        var invoice = new Bargeh { Code = code, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050315, Taf_ID_Moshtari = 98221 };
                        Assert.True(new ALSARIA.Sale_BLL.FactorForooshBll(user).Add(invoice,
                            new List<BargehDetail> { new BargehDetail { Kal_ID = 98221, Tedad = 1, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 1000, Dom_ID_Noe = (int)BargehDetailRowType.Goods, Pro_ID_Unit = 1 } },
                            new List<DaryaftPardakht>(), new List<BargehProperty>(), db));
                        tx.Commit();
                        ids.Add(invoice.ID);
                    }
            }
            var shown = new List<string>();
            // Menu row frmSelectBargeh (no parameter): the kind of slip is the constructor's.
            var form = (ALSARIA.Trade.Base.frmSelectBargeh)OpenFromMenu("ALSARIA.Trade.Base.frmSelectBargeh", NoeBargeh.FactorForoosh);
            using (CloseMessages(shown))
            using (form)
            {
                form.Show();
                var toolbar = Find<ucToolbarProperty>(form, "ucToolbarProperty1");
                // Nothing picked yet: refused.
                toolbar.Button(ButtonType.OK).PerformClick();
                Assert.Equal(new[] { "OkErrorMessage" }, shown);
                var picker = Find<ALSARIA.Trade.Base.ucBargehProperty>(form, "ucBargehProperty1");
                var leave = typeof(ALSARIA.Trade.Base.ucBargehProperty).GetMethod("txt_Leave", BindingFlags.NonPublic | BindingFlags.Instance);
                var key = typeof(ALSARIA.Trade.Base.ucBargehProperty).GetMethod("txtCode_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                picker.txtCode.Text = "98221";
                // Calls the private Leave handler as leaving the code box would; it looks the code
                // up and sets picker.ID.
                leave.Invoke(picker, new object[] { picker.txtCode, System.EventArgs.Empty });
                Assert.Equal(ids[0], picker.ID);
                picker.txtCode.Text = "98222";
                leave.Invoke(picker, new object[] { picker.txtCode, System.EventArgs.Empty });
                Assert.Equal(ids[1], picker.ID);
                // Ctrl+Z brings back the previous pick: after 98222 it returns to the ID of 98221.
                key.Invoke(picker, new object[] { picker.txtCode, new KeyEventArgs(Keys.Control | Keys.Z) });
                Assert.Equal(ids[0], picker.ID);
                toolbar.Button(ButtonType.OK).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(ids[0], form.SelectedId);
            }
            // Only the error box from the first empty OK was raised.
            Assert.Single(shown);
        }
            [Fact]
        public void TheScalesWeightClickedInTheSaleLineEditorBecomesTheLinesQuantity()
        {
            var user = Admin();
            // Scales is added to the user that UserStatic.CurrentUser already holds, so the line
            // editor sees it without calling Admin again.
            user.lstActivedSystem.Add((int)SystemsType.Scales);
            using (var db = Global.GetDB())
            {
                // A warehouse row of the TarifAnbar kind, selected below in txtNoeVazn.
                db.OtherProperties.Add(new OtherProperty { ID = 98231, Dom_ID = (int)NoeRadifProperties.TarifAnbar, Code = 98231, Title = "انبار ۹۸۲۳۱", Pro_ID_VahedMali = 1 });
                db.kalas.Add(new kala { ID = 98231, Code = "98231", Name = "کالا ۹۸۲۳۱", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true, GheymatForoosh1 = 10000 });
                db.SaveChanges();
            }
            var shown = new List<string>();
            // The line editor is built directly with its constructor, not opened from a menu row.
            using (CloseMessages(shown))
            using (var frm = new ALSARIA.Sale.frmKalaItemAddForoosh(false, 0))
            {
                frm.Show();
                Find<ALSARIA.UserControls.ucAnbar_DropDownList>(frm, "txtNoeVazn").SelectedValue = 98231;
                Find<ucKalaProperty>(frm, "ucKala1").SetKala(98231);
                // The weight the scale shows (no file of the program reads the device; the control holds what it is given).
                var scale = Find<ALSARIA.Trade.Scales.uc.ucScalesProperty>(frm, "ucScalesProperty1");
                var click = typeof(ALSARIA.Trade.Scales.uc.ucScalesProperty).GetMethod("lblScales_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                // No weight: refused, the quantity kept.
                scale.Weight = 0;
                click.Invoke(scale, new object[] { scale, System.EventArgs.Empty });
                Assert.Equal(new[] { "OkErrorMessage" }, shown);
                // With a weight of 3, the click copies it into the line, so the saved line has
                // Tedad 3.
                scale.Weight = 3;
                click.Invoke(scale, new object[] { scale, System.EventArgs.Empty });
                Find<ucToolbarProperty>(frm, "ucToolbarProperty1").Button(ButtonType.Save).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(98231, frm.MyObject.Kal_ID);
                Assert.Equal(3d, frm.MyObject.Tedad);
            }
            Assert.Single(shown);
        }
    }
}
