/*
 * Drives the trusted-goods sale screens end to end against the shared database collection. It
 * seeds a customer account, an item and a store, then opens the add form through HIAssembly as its
 * menu row would. A WinForms timer answers the line dialog, and the assertions right after the
 * click expect that dialog to be filled and closed by then. The collected line is saved through
 * TrustedGoodsSaleBll inside a transaction and checked in the tables. It must then appear in the
 * list form's grid once that grid loads, and read back into an add form opened for editing.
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
    /// <summary>Trusted-goods sale: frmTrustedGoodsSaleAdd with its line dialog, and its list.</summary>
    [Collection("database")]
    public class TrustedGoodsSaleTests
    {
        /// <summary>
        /// Builds an admin user with the Store and TrustedGoods systems active on fiscal unit 1. It
        /// also places that user in UserStatic.CurrentUser, so code reading it sees the same user
        /// the BLL calls are given.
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

        /// <summary>
        /// Searches the whole control tree, nested containers included, and takes the first match;
        /// an unknown name throws IndexOutOfRangeException rather than yielding null.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        [Fact]
        public void A_trusted_goods_sale_takes_a_line_from_its_dialog_in_its_menu_row_form_is_saved_and_listed()
        {
            var user = TrustedGoodsUser();
            int kalId, store;
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 8371, Code = 8371, Title = "خریدار امانی ۸۳۷", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                Assert.True(new KalaBll(user).Add(new kala { Code = "8371", Name = "کالای امانی ۸۳۷", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true }, null, null, db));
                // Add reports only success, so the item's ID is fetched back by its code for later
                // comparisons.
                kalId = new KalaBll(user).GetByCode("8371", 1, db).ID;
                var anbar = new OtherProperty { Name = "انبار امانی ۸۳۷", Title = "انبار امانی ۸۳۷", Dom_ID = (int)NoeRadifProperties.Anbar, Pro_ID_VahedMali = 1 };
                Assert.True(new ALSARIA.Common_BLL.AnbarBll(user).Add(anbar, db));
                store = anbar.ID;
            }

            // closes message boxes; fills the line dialog when the form opens it
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            bool filled = false;
            // Each 200 ms tick closes every open message form, keeping its type and last text so
            // the list check can report them if it fails.
            timer.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<MessageFormBase>().ToList())
                {
                    shown.Add(msg.GetType().Name + ": " + MessageFormBase.LastMessage);
                    msg.Close();
                }
                var dlg = Application.OpenForms.OfType<ALSARIA.Purchase.FactorKharid.frmKalaItemAddTrustedGoodsSale>().FirstOrDefault(f => f.Visible);
                // The flag lets the dialog be filled once; later ticks only keep closing message
                // boxes.
                if (dlg == null || filled) return;
                filled = true;
                Find<ucAnbarProperty>(dlg, "ucAnbarProperty1").SetAnbar(store);
                var kala = Find<ucKalaProperty>(dlg, "ucKalaProperty1");
                kala.SetKala(kalId);
                // A Restoration_ID still 0 after SetKala is set to UnUsed so the line carries a
                // restoration code.
                if (kala.Restoration_ID == 0) kala.Restoration_ID = (int)KalaRestorationCodeType.UnUsed;
                Find<sTextBox>(dlg, "txtTedad").Text = "3";
                Find<ucTextBoxDropDownProperty>(dlg, "txtMablgh").txt.Text = "50000";
                Find<ToolStrip>(dlg, "toolStrip1").Items["btnOk"].PerformClick();
            };
            // Started before the add form opens, since the button click that shows the dialog does
            // not return until the dialog is closed.
            timer.Start();
            var hi = new HIAssembly();
            // the menu row (Place frmTrustedGoodsSaleAdd, Parameter 'false:bool')
            var form = hi.LoadFormWithAssembly("ALSARIA.TrustedGoods.TrustedGoodsSaleFolder", "ALSARIA.TrustedGoods.TrustedGoodsSaleFolder.frmTrustedGoodsSaleAdd", false);
            Assert.True(form != null, hi.LastOperationResult?.FarsiMessage);
            int saleId;
            using (form)
            {
                form.Show();
                Application.DoEvents();
                Find<ucTafsiliProperty>(form, "uMrwNBedKy").SetTafsili(8371);
                Find<ToolStrip>(form, "tsDetail").Items["mL4wDXXls8"].PerformClick();   // the line dialog
                var shownLine = Assert.Single((IEnumerable<ALSARIA.TrustedGoods_BLL.Models.TrustedGoodsSaleDetailView>)Find<ucGridJanusProperty>(form, "hBvZwR6ac6").DataSource);
                Assert.Equal("کالای امانی ۸۳۷", shownLine.NameKalaKhadamat);
                // Jam is the quantity times the price: 3 × 50000 = 150000.
                Assert.Equal(150000m, shownLine.Jam);

                // the form's save (_Save) with the date its date box cannot give here
                var lines = (List<BargehDetail>)form.GetType().GetField("lstBargehDetails", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                var sale = new Bargeh { Tarikh = 14050825, FC_ID = 1, Pro_ID_VahedMali = 1, Taf_ID_Moshtari = Find<ucTafsiliProperty>(form, "uMrwNBedKy").MyTafsili.ID, Sharh = "فروش امانی 825" };
                using (var db = Global.GetDB())
                using (var tx = db.Database.BeginTransaction())
                {
                    // Add writes within this transaction, and nothing is kept until Commit; a
                    // false return fails the test before committing.
                    Assert.True(new ALSARIA.TrustedGoods_BLL.TrustedGoodsSaleBll(user).Add(sale, lines, new List<DaryaftPardakht>(), db));
                    tx.Commit();
                }
                using (var db = Global.GetDB())
                {
                    // A fresh context reads what was committed, located by the ID that Add
                    // assigned to sale.
                    var saved = db.Bargehs.Single(b => b.ID == sale.ID);
                    // Dom_ID_Noe was never set on sale, so this checks that Add stamped the
                    // trusted-goods sale type.
                    Assert.Equal((short)NoeBargeh.TrustedGoodsSale, saved.Dom_ID_Noe);
                    Assert.Equal(8371, saved.Taf_ID_Moshtari);
                    var line = Assert.Single(db.BargehDetails.Where(d => d.Bar_ID == sale.ID).ToList());
                    Assert.Equal(kalId, line.Kal_ID);
                    Assert.Equal(store, line.Pro_ID_Anbar);
                    Assert.Equal(3, line.Tedad);
                    Assert.Equal(50000m, line.Mablagh);
                }
                saleId = sale.ID;
            }

            // the list's menu row (Place frmTrustedGoodsSaleView) loads it on its own thread
            var list = hi.LoadFormWithAssembly("ALSARIA.TrustedGoods.TrustedGoodsSaleFolder", "ALSARIA.TrustedGoods.TrustedGoodsSaleFolder.frmTrustedGoodsSaleView");
            Assert.True(list != null, hi.LastOperationResult?.FarsiMessage);
            using (list)
            {
                list.Show();
                var grid = Find<ucGridJanusProperty>(list, "DG");
                // Polls up to 20 seconds, pumping messages so the list's load can reach the grid,
                // until a row with the new sale's ID shows; a null or unmatched DataSource keeps
                // it waiting.
                var until = DateTime.Now.AddSeconds(20);
                while (DateTime.Now < until && !((grid.DataSource as IEnumerable<ALSARIA.Sale_BLL.Models.TrustedGoodsSaleView>)?.Any(r => r.ID == saleId) ?? false))
                    Application.DoEvents();
                var rows = (IEnumerable<ALSARIA.Sale_BLL.Models.TrustedGoodsSaleView>)grid.DataSource;
                // After a timeout the rows can be null, and the captured message texts become the
                // failure message.
                Assert.True(rows != null, string.Join(" | ", shown));
                var row = Assert.Single(rows, r => r.ID == saleId);
                Assert.Equal("خریدار امانی ۸۳۷", row.Taf_Title_Moshtari);
            }
            // its edit button: the sale read back into the form
            using (var edit = new ALSARIA.TrustedGoods.TrustedGoodsSaleFolder.frmTrustedGoodsSaleAdd(true))
            {
                using (var db = Global.GetDB())
                    edit.MyObject = new ALSARIA.TrustedGoods_BLL.TrustedGoodsSaleBll(user).GetByID(saleId, db);
                // MyObject and ForEdit are both set before Show, so the form fills its controls
                // from the stored sale when it loads.
                edit.ForEdit = true;
                edit.Show();
                Assert.Equal("فروش امانی 825", Find<sTextBox>(edit, "txtSharh").Text);
                var line = Assert.Single((IEnumerable<ALSARIA.TrustedGoods_BLL.Models.TrustedGoodsSaleDetailView>)Find<ucGridJanusProperty>(edit, "hBvZwR6ac6").DataSource);
                Assert.Equal(3, line.Tedad);
            }
            // The timer runs through the edit form too, so any message box it raises is still
            // closed.
            timer.Stop();
        }
    }
}
