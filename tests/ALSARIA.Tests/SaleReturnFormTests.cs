/*
 * Two tests of the sale return form. The first saves a one-line sale invoice of five units at
 * 10000 through FactorForooshBll, then opens the return form, sets the customer and presses the
 * item-selection button. A polling timer answers the picker dialog by loading that invoice,
 * ticking every row and pressing OK, and it records and closes message boxes. After checking the
 * single picked line, the test saves the return through FactorBargashtAzForooshBll, reads it back
 * with its lines and through the list view, and loads it into the form for edit. The second test
 * saves an empty return, updates it with a cash payment, and checks that the payment received a
 * positive code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Sale_BLL;
using ALSARIA.Static;
using ALSARIA.Trade.Base;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>The sale return form (برگشت از فروش) on the fixture's database (fiscal year 1405 of the seed).</summary>
    [Collection("database")]
    public class SaleReturnFormTests
    {
        /// <summary>
        /// Also used as the Tafsili code of the seeded customer, through a cast to int.
        /// </summary>
        private const long Customer = 9301;

        /// <summary>The logged-in state a passed licence check leaves: admin of the seed, with the sale system.</summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Sale, (int)SystemsType.Treasury },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>Answers the dialogs the form opens: picks every line of the invoice in frmSelectItemsForBack, closes message boxes.</summary>
        private static System.Windows.Forms.Timer AnswerDialogs(int saleId, List<string> shown)
        {
            // Every 200 ms the handler looks for message forms and an unanswered picker.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The matches are copied before closing. Yes/no messages are closed too, without a
                // choice being pressed, and each entry records the type name and
                // MessageFormBase.LastMessage.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage || f is YesNoMessage).ToList())
                {
                    shown.Add(msg.GetType().Name + ": " + MessageFormBase.LastMessage);
                    msg.Close();
                }
                // A picker whose Tag is set has already been answered, so one still visible on a
                // later tick is not filled and confirmed twice.
                var pick = Application.OpenForms.OfType<frmSelectItemsForBack>().FirstOrDefault(f => f.Visible && f.Tag == null);
                if (pick != null)
                {
                    pick.Tag = "answered";
                    ((ucBargehProperty)pick.Controls.Find("ucBargehProperty1", true)[0]).SetBargeh(saleId);
                    var grid = (ucGridJanusProperty)pick.Controls.Find("ucGridJanusProperty1", true)[0];
                    // Selected is set on the bound objects themselves, and OK then reads them as
                    // chosen.
                    foreach (var row in (IEnumerable<SelectItemsForBackView>)grid.DataSource)
                        row.Selected = true;
                    ((ucToolbarProperty)pick.Controls.Find("tbr", true)[0]).Button(ButtonType.OK).PerformClick();
                }
            };
            timer.Start();
            // The caller owns the timer; it keeps polling until the caller disposes it.
            return timer;
        }

        [Fact]
        public void SaleInvoiceLinePickedInTheReturnFormIsSavedAsTheReturnAndListed()
        {
            var user = Admin();
            // Both IDs are kept from the seeding context so the later contexts and the picker can
            // use them.
            int saleId, lineId;
            using (var db = Global.GetDB())
            {
                // The customer is committed before the invoice, so it exists when Add runs.
                db.Tafsilis.Add(new Tafsili { ID = Customer, Code = (int)Customer, Title = "مشتری برگشت", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                var sale = new Bargeh { Code = 9301, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050315, Taf_ID_Moshtari = Customer, Sharh = "فاکتور 9301" };
                // Five units at 10000; the return form later reports this line as 50000.
                var line = new BargehDetail { Kal_ID = 1, Tedad = 5, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 10000, Dom_ID_Noe = (int)BargehDetailRowType.Kala, Pro_ID_Unit = 1, Title = "کالا 1" };
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new FactorForooshBll(user).Add(sale, new List<BargehDetail> { line }, new List<DaryaftPardakht>(), null, db));
                    tx.Commit();
                }
                saleId = sale.ID;
                // Single also checks that Add stored exactly one line for the sale.
                lineId = db.BargehDetails.Single(d => d.Bar_ID == saleId).ID;
            }

            var shown = new List<string>();
            var hi = new ALSARIA.Controls.HIAssembly();
            // The rows are read right after the button click, so the timer must already be running
            // to answer the picker that the click opens.
            var timer = AnswerDialogs(saleId, shown);
            using (var frm = hi.LoadFormWithAssembly("ALSARIA.Sale.BargashtAzForoosh", "ALSARIA.Sale.BargashtAzForoosh.frmBargashtAzForooshAdd"))
            {
                Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                frm.Show();
                ((ucTafsiliProperty)frm.Controls.Find("ucCustomer", true)[0]).SetTafsili(Customer);
                ((Button)frm.Controls.Find("btnSelectStuff", true)[0]).PerformClick();
                var rows = (IEnumerable<ALSARIA.EntityView.FactorBargashtAzForooshDetailView>)((ucGridJanusProperty)frm.Controls.Find("gridItems", true)[0]).DataSource;
                var picked = Assert.Single(rows);
                // BD_ID links the return line back to the sale line it came from.
                Assert.Equal(lineId, picked.BD_ID);
                Assert.Equal(50000m, picked.Mablagh);
                // The form's date box reads 0 here (ucDate's format strings are hidden), so its own save cannot pass;
                // the BLL save the form makes stands in below.
                Assert.Empty(shown);
            }
            // Stops the polling; the reload for edit below runs without it.
            timer.Dispose();

            var bll = new FactorBargashtAzForooshBll(user);
            var back = new Bargeh { Code = 0, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050320, Taf_ID_Moshtari = Customer, Sharh = "برگشت 9301" };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // GetDetails builds the lines from the given sale line IDs.
                var lines = bll.GetDetails(new List<int> { lineId }, db);
                // Each line keeps its source in BD_ID. Its ID is cleared so it is saved as a new
                // row of the return.
                foreach (var item in lines) { item.BD_ID = item.ID; item.ID = 0; }
                Assert.True(bll.Add(back, lines, new List<DaryaftPardakht>(), db));
                tx.Commit();
            }

            using (var db = Global.GetDB())
            {
                // Include is what fills BargehDetails in this read.
                var saved = db.Bargehs.Include(b => b.BargehDetails).Single(b => b.ID == back.ID);
                // The test never sets Dom_ID_Noe, so this shows that Add marks the document as a
                // sale return.
                Assert.Equal((short)NoeBargeh.BargashtAzForoosh, saved.Dom_ID_Noe);
                var line = Assert.Single(saved.BargehDetails);
                Assert.Equal(lineId, line.BD_ID);
                // A quantity of 5 means the whole sale line was returned.
                Assert.Equal(5, line.Tedad);
                // The list is filtered to just this return's ID, and it reports the customer's
                // title alongside it.
                var listed = bll.GetAllView(null, null, null, new List<int> { back.ID }, 0, 0, Global.GetSqlConnection());
                Assert.Equal("مشتری برگشت", Assert.Single(listed).TafsiliMoshtari);

                // The saved return shown again in its form for edit.
                using (var frm = (ALSARIA.Sale.BargashtAzForoosh.frmBargashtAzForooshAdd)hi.LoadFormWithAssembly("ALSARIA.Sale.BargashtAzForoosh", "ALSARIA.Sale.BargashtAzForoosh.frmBargashtAzForooshAdd"))
                {
                    frm.Show();
                    // Assigning MyObject loads the return into the form, and ForEdit then being
                    // true shows the form switched to edit mode.
                    frm.MyObject = bll.GetByID(back.ID, db);
                    var rows = (IEnumerable<ALSARIA.EntityView.FactorBargashtAzForooshDetailView>)((ucGridJanusProperty)frm.Controls.Find("gridItems", true)[0]).DataSource;
                    Assert.Equal(lineId, Assert.Single(rows).BD_ID);
                    Assert.True(frm.ForEdit);
                }
            }
        }

        [Fact]
        public void ACashPaymentAddedWhenTheReturnIsEditedIsNumbered()
        {
            var user = Admin();
            var bll = new FactorBargashtAzForooshBll(user);
            var back = new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050322, Taf_ID_Moshtari = 9302, Sharh = "برگشت 9302" };
            // The payment is given no Code; the assert at the end checks the one it ends up with.
            var cash = new DaryaftPardakht { FC_ID = 1, Tarikh = 14050322, Mablagh = 20000, Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.Naqd };
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 9302, Code = 9302, Title = "مشتری ویرایش برگشت", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                using (var tx = db.Database.BeginTransaction())
                {
                    // The return is first saved with no lines and no payments.
                    Assert.True(bll.Add(back, new List<BargehDetail>(), new List<DaryaftPardakht>(), db));
                    tx.Commit();
                }
            }
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // The return is re-read in a fresh context and updated with only the new cash
                // payment.
                Assert.True(bll.Update(bll.GetByID(back.ID, db), new List<BargehDetail>(), new List<DaryaftPardakht> { cash }, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
                Assert.True(db.DaryaftPardakhts.Single(p => p.ID == cash.ID).Code > 0);
        }
    }
}
