/*
 * Drives two store screens end to end against the shared test database. One is a trusted-goods
 * purchase built from a saved trusted-goods receipt, then listed and reopened for edit. The other
 * carries a goods balance into another finance cycle as opening stock. Each test seeds its rows
 * through the business-logic classes, then opens the screen through HIAssembly the way a menu row
 * would, and presses buttons or calls the handler directly. A Windows Forms timer closes any
 * message box the screen raises and records its text, which the assertions print as failure text
 * when a grid comes back empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Store screens: trusted-goods purchase, goods balances carried into the next year.</summary>
    [Collection("database")]
    public class StoreFormsTests
    {
        /// <summary>
        /// Builds an admin user with the store and trusted-goods systems active, and with FC_ID and
        /// Pro_ID_VahedMali both 1, the values every seeded row in these tests uses. It also stores
        /// the user in the static UserStatic.CurrentUser, so code that reads the static instead of
        /// taking a user sees the same one.
        /// </summary>
        private static CurrentUserView TrustedGoodsUser()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Store, (int)SystemsType.TrustedGoods },
                lstConfiguration = new List<ConfigurationView>(),
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            ALSARIA.Static.UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>Closes the message boxes a screen shows and notes their kind and text.</summary>
        private static System.Windows.Forms.Timer CloseMessages(List<string> shown)
        {
            // A Windows Forms timer ticks on the UI thread, and only while messages are pumped, as
            // in Application.DoEvents or a modal dialog's own loop. That is how a box shown
            // modally by a screen still gets closed while the screen waits on it.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the open forms first, because closing a form changes
                // Application.OpenForms while the loop runs.
                foreach (var msg in Application.OpenForms.OfType<MessageFormBase>().ToList())
                {
                    // LastMessage is static, so each entry pairs the box's type with the most
                    // recently set message text.
                    shown.Add(msg.GetType().Name + ": " + MessageFormBase.LastMessage);
                    msg.Close();
                }
            };
            timer.Start();
            // The timer keeps ticking until the caller stops it.
            return timer;
        }

        /// <summary>
        /// Searches the whole control tree (the true argument) and takes the first match. A missing
        /// name throws IndexOutOfRangeException and a control of another type throws
        /// InvalidCastException; neither returns null.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        [Fact]
        public void A_trusted_goods_purchase_takes_the_lines_of_its_receipt_in_its_menu_row_form_is_saved_and_listed()
        {
            // The user is set up before any business-logic class is created, since each one takes
            // it in its constructor.
            var user = TrustedGoodsUser();
            int kalId, store, receiptLine;
            // Built outside the using block so that its ID, filled in when the receipt is saved,
            // is still available to the screen and the assertions later.
            var receipt = new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050820, Taf_ID_Moshtari = 8201, Sharh = "رسید امانی 820",
                                       Dom_ID_Noe = (short)NoeBargeh.TR_RECEIVED_TRUSTED_GOODS };
            using (var db = Global.GetDB())
            {
                // Seeds the customer Tafsili directly, so the receipt's Taf_ID_Moshtari 8201 names
                // an existing row.
                db.Tafsilis.Add(new Tafsili { ID = 8201, Code = 8201, Title = "امانت گذار ۸۲۰", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                Assert.True(new KalaBll(user).Add(new kala { Code = "8201", Name = "کالای امانی ۸۲۰", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true }, null, null, db));
                // Add only reports success, so the goods is read back by its code to get its ID.
                kalId = new KalaBll(user).GetByCode("8201", 1, db).ID;
                var anbar = new OtherProperty { Name = "انبار امانی ۸۲۰", Title = "انبار امانی ۸۲۰", Dom_ID = (int)NoeRadifProperties.Anbar, Pro_ID_VahedMali = 1 };
                Assert.True(new ALSARIA.Common_BLL.AnbarBll(user).Add(anbar, db));
                // AnbarBll.Add fills anbar.ID, which the receipt line uses as its store.
                store = anbar.ID;
                var line = new BargehDetail { Kal_ID = kalId, Tedad = 3, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 40000, Pro_ID_Anbar = store, Pro_ID_Unit = 1,
                                              Dom_ID_Noe = (int)BargehdDetailNoe.Kala, Title = "کالا 1" };   // a goods line as ucKalaItemAdd gives it
                Assert.True(new ALSARIA.TrustedGoods_BLL.TrustedGoodsDaryaftiBll(user).Add(receipt, new List<BargehDetail> { line }, db));
                // Single both checks that exactly one line was saved and yields its ID, which the
                // purchase line must later point back to.
                receiptLine = db.BargehDetails.Single(d => d.Bar_ID == receipt.ID).ID;
            }

            var shown = new List<string>();
            var timer = CloseMessages(shown);
            var hi = new HIAssembly();
            // the menu row (Place frmTrustedGoodsPurchaseAdd, Parameter 'false:bool')
            var form = hi.LoadFormWithAssembly("ALSARIA.TrustedGoods.TrustedGoodsPurchaseFolder", "ALSARIA.TrustedGoods.TrustedGoodsPurchaseFolder.frmTrustedGoodsPurchaseAdd", false);
            // A null form fails with the loader's own message; the ?. keeps the assertion from
            // throwing when there is no result either.
            Assert.True(form != null, hi.LastOperationResult?.FarsiMessage);
            int purchaseId;
            using (form)
            {
                // Show followed by DoEvents lets the form finish loading before its controls are
                // driven.
                form.Show();
                Application.DoEvents();
                // Sets the receipt on the picker control directly, without opening any search.
                Find<ALSARIA.TrustedGoods.Controls.ucTrustedGoodsDaryaftiProperty>(form, "btnAzSatFactoor").SetTrustedGoods(receipt.ID);
                Find<sButton>(form, "sButton3").PerformClick();   // the receipt's customer and lines
                Assert.Equal(8201, Find<ucTafsiliProperty>(form, "ucTafsiliMoshtari").MyTafsili.ID);
                var shownLine = Assert.Single((IEnumerable<ALSARIA.EntityView.FactorBargashtAzForooshDetailView>)Find<ucGridJanusProperty>(form, "dgvFactorDetail").DataSource);
                Assert.StartsWith("کالای امانی ۸۲۰", shownLine.NameKala);
                // Jam is the line total: 3 units × 40000 = 120000.
                Assert.Equal(120000m, shownLine.Jam);

                // the form's save (AcceptFaktorBargashtAzForoosh) with the date its date box cannot give here
                var lines = (List<BargehDetail>)form.GetType().GetField("_lstFactorDetails", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                // Bar_ID ties the purchase to its receipt, as later checked on the saved row.
                var purchase = new Bargeh { Bar_ID = receipt.ID, Tarikh = 14050822, FC_ID = 1, Pro_ID_VahedMali = 1, Taf_ID_Moshtari = 8201, Sharh = "خرید امانی 822" };
                using (var db = Global.GetDB())
                using (var tx = db.Database.BeginTransaction())
                {
                    // Saved with no payments inside an explicit transaction, which is committed
                    // before a fresh context reads the rows back.
                    Assert.True(new ALSARIA.TrustedGoods_BLL.TrustedGoodsPurchaseBll(user).Add(purchase, lines, new List<DaryaftPardakht>(), db));
                    tx.Commit();
                }
                using (var db = Global.GetDB())
                {
                    var saved = db.Bargehs.Single(b => b.ID == purchase.ID);
                    // Dom_ID_Noe was never set on the purchase object, so Add is what gives it the
                    // TrustedGoodsPurchase kind.
                    Assert.Equal((short)NoeBargeh.TrustedGoodsPurchase, saved.Dom_ID_Noe);
                    Assert.Equal(receipt.ID, saved.Bar_ID);
                    var line = Assert.Single(db.BargehDetails.Where(d => d.Bar_ID == purchase.ID).ToList());
                    Assert.Equal(kalId, line.Kal_ID);
                    Assert.Equal(3, line.Tedad);
                    // The purchase line points back, through BD_ID, to the receipt line it came
                    // from.
                    Assert.Equal(receiptLine, line.BD_ID);
                }
                purchaseId = purchase.ID;
            }

            // the list's menu row (Place frmTrustedGoodsPurchaseView) loads it on its own thread
            var list = hi.LoadFormWithAssembly("ALSARIA.TrustedGoods.TrustedGoodsPurchaseFolder", "ALSARIA.TrustedGoods.TrustedGoodsPurchaseFolder.frmTrustedGoodsPurchaseView");
            Assert.True(list != null, hi.LastOperationResult?.FarsiMessage);
            using (list)
            {
                list.Show();
                var grid = Find<ucGridJanusProperty>(list, "dgList");
                // The list fills on another thread, so the test allows it up to 20 seconds.
                var until = DateTime.Now.AddSeconds(20);
                // Pumps messages until the grid holds a row with the purchase's ID or the deadline
                // passes. The as-cast plus ?? false treats a still-empty or differently typed
                // DataSource as not ready yet.
                while (DateTime.Now < until && !((grid.DataSource as IEnumerable<ALSARIA.Sale_BLL.Models.TrustedGoodsSaleView>)?.Any(r => r.ID == purchaseId) ?? false))
                    Application.DoEvents();
                var rows = (IEnumerable<ALSARIA.Sale_BLL.Models.TrustedGoodsSaleView>)grid.DataSource;
                // When the deadline passed without data, the captured message texts become the
                // failure text.
                Assert.True(rows != null, string.Join(" | ", shown));
                var row = Assert.Single(rows, r => r.ID == purchaseId);
                // The title comes from the customer Tafsili seeded at the start.
                Assert.Equal("امانت گذار ۸۲۰", row.Taf_Title_Moshtari);
            }
            // its edit button: the purchase read back into the form
            using (var edit = new ALSARIA.TrustedGoods.TrustedGoodsPurchaseFolder.frmTrustedGoodsPurchaseAdd(true))
            {
                using (var db = Global.GetDB())
                    edit.MyObject = new ALSARIA.TrustedGoods_BLL.TrustedGoodsPurchaseBll(user).GetByID(purchaseId, db);
                edit.ForEdit = true;
                edit.Show();
                Assert.Equal("خرید امانی 822", Find<sTextBox>(edit, "txtSharh").Text);
                Assert.Equal(receipt.ID, Find<ALSARIA.TrustedGoods.Controls.ucTrustedGoodsDaryaftiProperty>(edit, "btnAzSatFactoor").MyTrustedGoods.ID);
                var line = Assert.Single((IEnumerable<ALSARIA.EntityView.FactorBargashtAzForooshDetailView>)Find<ucGridJanusProperty>(edit, "dgvFactorDetail").DataSource);
                Assert.Equal(3, line.Tedad);
            }
            // Message boxes are no longer closed after this point.
            timer.Stop();
        }

        [Fact]
        public void Goods_balances_are_carried_into_the_next_year_as_its_opening_stock_from_their_menu_row_form()
        {
            // The second test sets up the same user the same way.
            var user = TrustedGoodsUser();
            int kalId, store;
            using (var db = Global.GetDB())
            {
                Assert.True(new KalaBll(user).Add(new kala { Code = "8251", Name = "کالای ۸۲۵", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true }, null, null, db));
                kalId = new KalaBll(user).GetByCode("8251", 1, db).ID;
                var anbar = new OtherProperty { Name = "انبار ۸۲۵", Title = "انبار ۸۲۵", Dom_ID = (int)NoeRadifProperties.Anbar, Pro_ID_VahedMali = 1 };
                Assert.True(new ALSARIA.Common_BLL.AnbarBll(user).Add(anbar, db));
                store = anbar.ID;
                // the year the balances go to
                db.Finance_Cycles.Add(new Finance_Cycle { ID = 82500, Code = 1406, Title = "1406", TarikhAz = 14060101, TarikhEla = 14061229, Serial = 1406, Dom_ID_Visible = (int)E_Visible.True });
                db.SaveChanges();
            }
            // ten in, four out of the store this year
            foreach (var (bll, kind, type, day, quantity, price) in new[]
            {
                ((Func<StoreDocument, HesabdariDBDataContext, bool>)new ALSARIA.Store.Document_BLL.StoreDocumentReceptionBll(user).Add, NoeRadifProperties.StoreReceiptCaption, (int)StoreReceiptType.PurchaseReceipt, 14050910, 10.0, 120000m),
                (new ALSARIA.Store.Document_BLL.StoreDocumentDraftBll(user).Add, NoeRadifProperties.StoreDraftCaption, (int)StoreDraftType.SaleDraft, 14050912, 4.0, 0m),
            })
            {
                int caption;
                using (var db = Global.GetDB())
                {
                    // The caption's ID is assigned by hand as the current maximum plus one, and
                    // Code mirrors it. This needs at least one existing OtherProperty row.
                    var c = new OtherProperty { ID = db.OtherProperties.Max(o => o.ID) + 1, Name = "سند ۸۲۵", Title = "سند ۸۲۵", Dom_ID = (int)kind, Dom_ID_Type = type };
                    c.Code = c.ID;
                    db.OtherProperties.Add(c);
                    db.SaveChanges();
                    caption = c.ID;
                }
                // One-line document in the new store, typed by the caption just made.
                var doc = new StoreDocument
                {
                    FC_ID = 1, Pro_ID_VahedMali = 1, Pro_ID_Anbar = store, Pro_ID_DocType = caption, Dom_ID_RowType = (int)StoreDocumentRowType.Manual, Tarikh = day, Saat = 1000,
                    StoreDocumentItems = new List<StoreDocumentItem> { new StoreDocumentItem { Kal_ID = kalId, Pro_ID_Unit = 1, Dom_ID_Restoration = (int)KalaRestorationCodeType.UnUsed, Quantity = quantity, Price = price } }
                };
                using (var db = Global.GetDB())
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(bll(doc, db));
                    tx.Commit();
                }
            }

            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<MessageFormBase>().ToList())
                {
                    shown.Add(msg.GetType().Name + ": " + MessageFormBase.LastMessage);
                    // YesNoMessage confirmations are answered Yes by setting DialogResult; any
                    // other box is closed.
                    if (msg is YesNoMessage) msg.DialogResult = DialogResult.Yes; else msg.Close();
                }
            };
            timer.Start();
            ALSARIA.Store.Base_BLL.Models.StoreConfig before;
            var config = new ALSARIA.Store.Base_BLL.StoreConfigBll(user);
            using (var db = Global.GetDB())
            {
                before = config.GetConfig(db);
                // The pricing type is switched to Automatic for the screen. The earlier setting is
                // kept in before and restored in finally, so later tests in the shared database
                // collection see it unchanged.
                config.SetConfig(new ALSARIA.Store.Base_BLL.Models.StoreConfig { StoreType = StorePricingType.Automatic }, db);
            }
            try
            {
                var hi = new HIAssembly();
                // the menu row (Place frmManagementAccountGoodsInsert)
                var form = (frmBase)hi.LoadFormWithAssembly("ALSARIA.TafsiliPack.ManagementFolder", "ALSARIA.TafsiliPack.ManagementFolder.frmManagementAccountGoodsInsert");
                Assert.True(form != null, hi.LastOperationResult?.FarsiMessage);
                using (form)
                {
                    form.Show();
                    Application.DoEvents();
                    // Cycle 1, where the documents above were posted, is the source.
                    Find<ucFinance_CycleProperty>(form, "ucFinance_CycleProperty1").drp.SelectedValue = 1;
                    Find<ucOrganizationProperty>(form, "ucOrganizationProperty1").drp.SelectedValue = 1;
                    form.RefreshDG();   // its refresh button's work (the button follows the finance permissions, which the seed gives no rows)
                    var rows = (List<ALSARIA.TafsiliPack_BLL.Models.ManagementAccountGoodsView>)Find<ucGridJanusProperty>(form, "ucGridJanusProperty1").DataSource;
                    Assert.True(rows != null, string.Join(" | ", shown));
                    var row = Assert.Single(rows, r => r.Kal_ID == kalId);
                    // Quantity 10 − 4 = 6. The only purchase price is 120000, so the average stays
                    // 120000.
                    Assert.Equal(6, row.Quantity);
                    Assert.Equal(120000m, row.AvgPrice);
                    // The screen selects rows on its own; every other goods is then unselected, so
                    // only this test's balance is carried.
                    Assert.True(row.Selected);
                    foreach (var other in rows.Where(r => r != row))
                        other.Selected = false;

                    // The second cycle picker names the target cycle 82500.
                    Find<ucFinance_CycleProperty>(form, "ucFinance_CycleProperty2").drp.SelectedValue = 82500;
                    // its accept button's work
                    form.GetType().GetMethod("btnAccept_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                }
            }
            finally
            {
                timer.Stop();
                // Restores the saved pricing setting even when an assertion failed above.
                using (var db = Global.GetDB())
                    config.SetConfig(before, db);
            }
            using (var db = Global.GetDB())
            {
                // Reads the target cycle's opening rows for this goods only.
                var opening = db.KalaDarAnbars.Where(k => k.Fc_ID == 82500 && k.Kal_ID == kalId).ToList();
                // Exactly one opening row is expected; otherwise the captured message texts
                // explain why.
                Assert.True(opening.Count == 1, string.Join(" | ", shown));
                Assert.Equal(store, opening[0].Pro_ID_Anbar);
                Assert.Equal(6, opening[0].MojoodiAvalDoreh);
                Assert.Equal(120000m, opening[0].GheymatAvalDoreh);
                // The opening row is dated at the target cycle's TarikhAz.
                Assert.Equal(14060101, opening[0].Tarikh);
                Assert.Equal((int)KalaDarAnbarRowType.Automatic, opening[0].Dom_ID_RowType);
                Assert.Equal((int)NatureOfRemind.AccountTransfer, opening[0].Dom_ID_NatureRemind);
            }
        }
    }
}
