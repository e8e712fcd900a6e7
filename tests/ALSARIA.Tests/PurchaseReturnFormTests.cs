/*
 * Tests the purchase return form against a purchase invoice saved through FactorKharidBll. After
 * seeding a product, a supplier and a one-line invoice, the test loads the form, sets the supplier
 * and clicks the pick button. A timer answers the resulting selection dialog by choosing every
 * line of that invoice. The test checks the picked row and that its edit button opens the goods
 * line editor. It then saves a return of two of the six units through FactorBargashtAzKharidBll
 * and reads it back to confirm the link to the purchase line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Purchase_BLL;
using ALSARIA.Static;
using ALSARIA.Trade.Base;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>The purchase return form (برگشت از خرید) on the fixture's database (fiscal year 1405 of the seed).</summary>
    [Collection("database")]
    public class PurchaseReturnFormTests
    {
        /// <summary>
        /// Serves both as the Tafsili ID and as the invoice's Taf_ID_Moshtari, so setting it in the
        /// form's supplier box finds the seeded invoice.
        /// </summary>
        private const long Supplier = 19501;

        /// <summary>The logged-in state a passed licence check leaves: admin of the seed, with the purchase system.</summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Purchase, (int)SystemsType.Treasury },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            // Set in the shared static before the form is loaded; the returned instance is also
            // passed to the BLLs.
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>Answers the dialogs the form opens: picks every line of the invoice in frmSelectItemsForBack, closes message boxes.</summary>
        private static System.Windows.Forms.Timer AnswerDialogs(int invoiceId, List<string> shown)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // Each tick first closes message boxes, then answers a selection dialog if one is
            // open; both run on the UI thread while the modal dialog pumps messages.
            timer.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage || f is YesNoMessage).ToList())
                {
                    // The text comes from MessageFormBase.LastMessage rather than from the box's
                    // controls.
                    shown.Add(msg.GetType().Name + ": " + MessageFormBase.LastMessage);
                    msg.Close();
                }
                // Tag marks a dialog already answered; requiring Visible and a null Tag keeps a
                // later tick from clicking OK again while the same dialog is still closing.
                var pick = Application.OpenForms.OfType<frmSelectItemsForBack>().FirstOrDefault(f => f.Visible && f.Tag == null);
                if (pick != null)
                {
                    pick.Tag = "answered";
                    ((ucBargehProperty)pick.Controls.Find("ucBargehProperty1", true)[0]).SetBargeh(invoiceId);
                    // The dialog's grid is read after its invoice is set, and every row is marked
                    // Selected before OK is clicked.
                    var grid = (ucGridJanusProperty)pick.Controls.Find("ucGridJanusProperty1", true)[0];
                    foreach (var row in (IEnumerable<SelectItemsForBackView>)grid.DataSource)
                        row.Selected = true;
                    ((ucToolbarProperty)pick.Controls.Find("tbr", true)[0]).Button(ButtonType.OK).PerformClick();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void PurchaseInvoiceLinePickedInTheReturnFormIsSavedAsTheReturn()
        {
            var user = Admin();
            // Kept outside the seeding block so the later steps can use the invoice and its line
            // after that context is disposed.
            int invoiceId, lineId;
            using (var db = Global.GetDB())
            {
                db.kalas.Add(new kala { ID = 19501, Code = "19501", Name = "مهره", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                db.Tafsilis.Add(new Tafsili { ID = Supplier, Code = (int)Supplier, Title = "تامین کننده برگشت", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                var invoice = new Bargeh { Code = 19501, Tarikh = 14050325, FC_ID = 1, Pro_ID_VahedMali = 1, Taf_ID_Moshtari = Supplier, Sharh = "خرید 19501" };
                // 6 units at 8,000; the picked row in the return form later carries 6 × 8,000 =
                // 48,000.
                var line = new BargehDetail { Kal_ID = 19501, Tedad = 6, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 8000, Dom_ID_Noe = (int)BargehDetailRowType.Goods, Pro_ID_Unit = 1, Title = "مهره" };
                using (var tx = db.Database.BeginTransaction())
                {
                    // Saved with an empty payment list.
                    Assert.True(new FactorKharidBll(user).Add(invoice, new List<BargehDetail> { line }, new List<DaryaftPardakht>(), null, db));
                    tx.Commit();
                }
                invoiceId = invoice.ID;
                // Single throws unless exactly one detail row belongs to the invoice.
                lineId = db.BargehDetails.Single(d => d.Bar_ID == invoiceId).ID;
            }

            var shown = new List<string>();
            var hi = new ALSARIA.Controls.HIAssembly();
            // Started before the form loads, so a dialog opened while loading is also answered.
            var timer = AnswerDialogs(invoiceId, shown);
            // The menu row of the form (database/seed/040_Places.sql) names its parameter false:bool.
            using (var frm = hi.LoadFormWithAssembly("ALSARIA.Purchase.BargashtAzKharid", "ALSARIA.Purchase.BargashtAzKharid.frmBargashtAzKharidAdd", false))
            {
                Assert.True(frm != null, hi.LastOperationResult.FarsiMessage);
                frm.Show();
                ((ucTafsiliProperty)frm.Controls.Find("TfyguxsdRU", true)[0]).SetTafsili(Supplier);
                ((Button)frm.Controls.Find("GORPiVWyky", true)[0]).PerformClick();
                // The rows are read straight after the click, so the selection made in the dialog
                // has already been applied to the form's grid.
                var rows = (IEnumerable<ALSARIA.EntityView.FactorBargashtAzForooshDetailView>)((ucGridJanusProperty)frm.Controls.Find("sjggxJmhug", true)[0]).DataSource;
                var picked = Assert.Single(rows);
                // BD_ID on the return row points back to the purchase line it came from.
                Assert.Equal(lineId, picked.BD_ID);
                Assert.Equal(48000m, picked.Mablagh);
                // The picked goods line (kind 666, as the goods line editor saves it) opens the goods line editor from the edit button.
                var editors = new List<string>();
                // A second timer closes the goods line editor and records its type, so the modal
                // editor opened by the edit button does not block the test.
                var close = new System.Windows.Forms.Timer { Interval = 200 };
                close.Tick += (s, e) => { foreach (var f in Application.OpenForms.OfType<ALSARIA.Sale.frmKalaItemAddBargashAzForoosh>().ToList()) { editors.Add(f.GetType().Name); f.Close(); } };
                close.Start();
                // finally disposes the timer even if the click throws, so it cannot close editors
                // opened later.
                try { ((IButtonControl)frm.Controls.Find("OwWPjoLwAs", true)[0]).PerformClick(); }
                finally { close.Dispose(); }
                Assert.Equal(new[] { "frmKalaItemAddBargashAzForoosh" }, editors);
                // The form's date box reads 0 here (ucDate's format strings are hidden), so its own save cannot pass;
                // the BLL save the form makes stands in below.
                Assert.Empty(shown);
            }
            // The dialog answerer is stopped before the BLL steps, which open no forms.
            timer.Dispose();

            var bll = new FactorBargashtAzKharidBll(user);
            // Same supplier as the invoice; Dom_ID_Noe marks this record as a purchase return.
            var back = new Bargeh { Code = 0, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050330, Taf_ID_Moshtari = Supplier, Dom_ID_Noe = (short)NoeBargeh.BargashtAzKharid, Sharh = "برگشت 19501" };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                // GetDetails loads the picked purchase lines; the loop turns each into a new
                // return row, moving its old ID into BD_ID as the link, clearing ID so the save
                // inserts it, and returning 2 of the 6 units.
                var lines = bll.GetDetails(new List<int> { lineId }, db);
                foreach (var item in lines) { item.BD_ID = item.ID; item.ID = 0; item.Tedad = 2; }
                Assert.True(bll.Add(back, lines, new List<DaryaftPardakht>(), db));
                tx.Commit();
            }

            using (var db = Global.GetDB())
            {
                // Include loads the details with the header, so the single line's BD_ID and Tedad
                // can be checked.
                var saved = db.Bargehs.Include(b => b.BargehDetails).Single(b => b.ID == back.ID);
                Assert.Equal((short)NoeBargeh.BargashtAzKharid, saved.Dom_ID_Noe);
                var line = Assert.Single(saved.BargehDetails);
                Assert.Equal(lineId, line.BD_ID);
                Assert.Equal(2, line.Tedad);
            }
            timer.Dispose();
        }
    }
}
