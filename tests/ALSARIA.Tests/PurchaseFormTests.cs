/*
 * Drives the purchase invoice form end to end on the shared test database. The test seeds a
 * product and two detail accounts, then loads the form by reflection the way its menu row does. It
 * repeats the form's save through FactorKharidBll inside one transaction. The committed invoice is
 * read back, checked, and assigned to the form, so the item grid, the payment total and the
 * description box can be asserted. A timer closes and records any message box the form raises, so
 * an unexpected message fails the test instead of blocking it.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Purchase_BLL;
using ALSARIA.Static;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Purchase screens: the purchase invoice opened from its menu row and saved through its own save path.</summary>
    [Collection("database")]
    public class PurchaseFormTests
    {
        /// <summary>
        /// Builds an admin with the purchase and treasury systems active and puts it in the static
        /// UserStatic.CurrentUser before any form is loaded; the same instance is handed to the BLL
        /// constructor.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Purchase, (int)SystemsType.Treasury },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>Closes the message boxes a form shows while a test drives it, and names them with their texts.</summary>
        private static System.Windows.Forms.Timer CloseMessages(List<string> shown)
        {
            // Ticks every 200 ms on the UI thread; a modal message box runs its own message loop,
            // so the timer keeps firing while such a box blocks the test.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (o, e) =>
            {
                // ToList takes a snapshot of OpenForms, because closing a form inside the loop
                // would change the collection being enumerated.
                foreach (var msg in System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>()
                    .Where(f => f is ALSARIA.Controls.MessageForms.OkInfoMessage || f is ALSARIA.Controls.MessageForms.OkErrorMessage || f is ALSARIA.Controls.MessageForms.YesNoMessage).ToList())
                {
                    // Records the box type and every non-empty control text inside it, so the
                    // final Assert.Empty prints what the form showed.
                    shown.Add(msg.GetType().Name + ": " + string.Join(" ", AllControls(msg).Select(c => c.Text).Where(t => !string.IsNullOrEmpty(t))));
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Depth-first walk over the whole control tree: each child comes before its own
        /// descendants, to any depth.
        /// </summary>
        private static IEnumerable<System.Windows.Forms.Control> AllControls(System.Windows.Forms.Control c) =>
            c.Controls.Cast<System.Windows.Forms.Control>().SelectMany(x => new[] { x }.Concat(AllControls(x)));

        /// <summary>
        /// Searches nested containers too; indexing [0] throws when no control has that name, and
        /// the cast throws when the control is of another type.
        /// </summary>
        private static T Find<T>(System.Windows.Forms.Control parent, string name) where T : System.Windows.Forms.Control =>
            (T)parent.Controls.Find(name, true)[0];

        [Fact]
        public void PurchaseInvoiceWithALineAndACashPaymentIsSavedFromItsMenuRowForm()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                // IDs in the 194xx range keep this test's rows apart from those the other tests in
                // these files insert into the same database.
                db.kalas.Add(new kala { ID = 19401, Code = "19401", Name = "پیچ", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                db.Tafsilis.Add(new Tafsili { ID = 19401, Code = 19401, Title = "تامین کننده ۱۹۴", Pro_ID_VahedMali = 1 });
                db.Tafsilis.Add(new Tafsili { ID = 19402, Code = 19402, Title = "صندوق ۱۹۴", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
            }
            var shown = new List<string>();
            var hi = new ALSARIA.Controls.HIAssembly();
            // The using blocks unwind in reverse, so the timer outlives the form and still closes
            // boxes raised while the form is disposed.
            using (CloseMessages(shown))
            using (var frm = (ALSARIA.Purchase.FactorKharid.frmFactorKharidAdd)hi.LoadFormWithAssembly("ALSARIA.Purchase.FactorKharid", "ALSARIA.Purchase.FactorKharid.frmFactorKharidAdd", false))
            {
                // LoadFormWithAssembly gives null when loading fails; the Farsi message of
                // LastOperationResult then becomes the failure text.
                Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                frm.Show();
                // The form's save (BtnOk_Click: SaveData in one transaction), with the date its date box cannot give here:
                // 10 screws at 12,000 from the supplier, paid in cash.
                var bargeh = new Bargeh { Code = 19401, Tarikh = 14050325, FC_ID = 1, Pro_ID_VahedMali = 1, Dom_ID_Noe = (short)NoeBargeh.FactorKharid, Taf_ID_Moshtari = 19401, Sharh = "خرید پیچ" };
                // One line of 10 units at 12,000 gives 120,000, the same amount the cash payment
                // carries and the grid's Jam later shows.
                var line = new BargehDetail { Kal_ID = 19401, Tedad = 10, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 12000, Dom_ID_Noe = 666, Pro_ID_Unit = 1 };
                // Only the creditor side, the cash account 19402, is set; the check on
                // Taf_ID_BedehKar below shows the save fills the debtor side with the invoice's
                // supplier.
                var cash = new DaryaftPardakht { Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.Vajh, Mablagh = 120000, Taf_ID_BestanKar = 19402 };
                var bll = new FactorKharidBll(user);
                using (var db = Global.GetDB())
                using (var tx = db.Database.BeginTransaction())
                {
                    // Add works on the caller's context and so joins the open transaction; nothing
                    // is kept until Commit, and disposing an uncommitted transaction rolls it
                    // back.
                    Assert.True(bll.Add(bargeh, new List<BargehDetail> { line }, new List<DaryaftPardakht> { cash }, null, db));
                    tx.Commit();
                }
                using (var db = Global.GetDB())
                {
                    // A fresh context reads what was committed; bargeh.ID has been filled in by
                    // the save.
                    var saved = bll.GetByID(bargeh.ID, db);
                    Assert.Equal((short)NoeBargeh.FactorKharid, saved.Dom_ID_Noe);
                    Assert.Equal(10, Assert.Single(saved.BargehDetails).Tedad);
                    var payment = Assert.Single(saved.DaryaftPardakhts);
                    Assert.Equal(120000m, payment.Mablagh);
                    Assert.Equal(19401, payment.Taf_ID_BedehKar);
                    // The saved invoice loaded back into the form: its line in the item grid, its payment summed.
                    frm.MyObject = saved;
                }
                // Assert.Single fails unless the form shows exactly one row; NameKalaKhadamat
                // joins the product name with its code in parentheses.
                var row = Assert.Single((IEnumerable<ALSARIA.Purchase_BLL.Models.FactorKharidDetailView>)Find<ALSARIA.UserControls.ucGridJanusProperty>(frm, "ucGridJanusProperty1").DataSource);
                Assert.Equal("پیچ(19401)", row.NameKalaKhadamat);
                Assert.Equal(120000m, row.Jam);
                // The form's payment total box holds the sum of the payments, here the single
                // 120,000 cash line.
                Assert.Equal(120000m, Find<ALSARIA.Controls.sTextBox>(frm, "koLWrvfKml").DecimalValue);
                Assert.Equal("خرید پیچ", Find<ALSARIA.Controls.sTextBox>(frm, "txtSharh").Text);
            }
            // Any message box the timer had to close fails the test here, with the recorded texts
            // in the failure output.
            Assert.Empty(shown);
        }
    }
}
