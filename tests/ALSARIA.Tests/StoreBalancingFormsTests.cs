/*
 * Tests goods balancing, from the line dialog down to its increase and decrease BLLs, against the
 * shared database. Admin sets the static current user, and CloseMessages starts a timer that
 * closes any message box and records its kind and text. Setup creates a customer Tafsili and a
 * warehouse, both with the test's code as ID, plus a goods item of the same code. The first test
 * fills frmKalaItemAddGoodsBalancing and saves its line as an increase slip, then deletes it. The
 * other two check that a decrease slip with a voucher refuses edit and delete, and that increase
 * slips saved without a code get consecutive codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Billing_BLL;
using ALSARIA.UserControls;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Goods balancing (تعدیل کالا): its line dialog (129) and its BLLs (119). Its lists stay out of the
    /// build (their DAL reads columns of another version), so the slip is saved through the BLL call their add form makes.</summary>
    [Collection("database")]
    public class StoreBalancingFormsTests
    {
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari, (int)SystemsType.Store },
                lstConfiguration = new List<ConfigurationView>(),
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            // Stored in UserStatic.CurrentUser as well as returned, so code that reads the static
            // sees this admin.
            ALSARIA.Static.UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>Closes the message boxes a screen shows and notes their kind and text.</summary>
        private static System.Windows.Forms.Timer CloseMessages(List<string> shown)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList snapshots the open forms, because closing a message box changes
                // Application.OpenForms during the loop.
                foreach (var msg in Application.OpenForms.OfType<MessageFormBase>().ToList())
                {
                    // The recorded text is joined into the failure message of the dialog assert,
                    // so a refused save shows why.
                    shown.Add(msg.GetType().Name + ": " + MessageFormBase.LastMessage);
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>A customer account, a goods and a store of this test's own codes.</summary>
        private static int Setup(CurrentUserView user, int code)
        {
            using (var db = Global.GetDB())
            {
                // The code is used as the Tafsili's ID and code and as the warehouse's ID and
                // code, so each test passes its own code (97701, 97702, 97703) to keep rows apart.
                db.Tafsilis.Add(new Tafsili { ID = code, Code = code, Title = "طرف تعدیل " + code, Pro_ID_VahedMali = 1 });
                db.OtherProperties.Add(new OtherProperty { ID = code, Dom_ID = (int)NoeRadifProperties.TarifAnbar, Code = code, Title = "انبار " + code, Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                Assert.True(new KalaBll(user).Add(new kala { Code = code.ToString(), Name = "کالای تعدیل " + code, Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true }, null, null, db));
                // Add only returns a bool, so the goods' ID is read back by its code.
                return new KalaBll(user).GetByCode(code.ToString(), 1, db).ID;
            }
        }

        [Fact]
        public void A_goods_line_entered_in_frmKalaItemAddGoodsBalancing_is_saved_as_a_balancing_increase_slip_and_deleted()
        {
            var user = Admin();
            int kalId = Setup(user, 97701);
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            BargehDetail line;
            try
            {
                // Opened with false and the increase kind TaviniyeBishAz.
                using (var frm = new ALSARIA.StoreRequest.frmKalaItemAddGoodsBalancing(false, NoeBargeh.TaviniyeBishAz))
                {
                    // The warehouse picker sits under the name txtNoeVazn. It is set to 97701, the
                    // warehouse that Setup created.
                    frm.Show();
                    ((ucAnbar_DropDownList)frm.Controls.Find("txtNoeVazn", true)[0]).SelectedValue = 97701;
                    ((ucKalaProperty)frm.Controls.Find("ucKala1", true)[0]).SetKala(kalId);
                    ((ucTextBox)frm.Controls.Find("txtTedad", true)[0]).txt.Text = "4";
                    ((ucTextBoxDropDownProperty)frm.Controls.Find("txtMablagh", true)[0]).txt.Text = "25000";
                    ((ucToolbarProperty)frm.Controls.Find("_ucToolbar", true)[0]).Button(ButtonType.Save).PerformClick();
                    Assert.True(DialogResult.OK == frm.DialogResult, string.Join(" | ", shown));
                    // The line is read from MyObject while the form is still alive, before the
                    // using block disposes it.
                    line = frm.MyObject;
                }
            }
            finally
            {
                // The timer is disposed in finally, so it stops even when an assert fails and
                // cannot close message boxes in later tests.
                timer.Dispose();
            }
            // The dialog sets the line's Dom_ID; the test never sets it itself.
            Assert.Equal((int)BargehDetailRowType.GhatabeDaftariKhordeShavandeh, line.Dom_ID);

            var bll = new GoodsBalancingIncreaseBll(user);
            var slip = new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050901, Taf_ID_Moshtari = 97701, Sharh = "تعدیل افزایشی 97701" };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(bll.Add(slip, new List<BargehDetail> { line }, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                var saved = db.Bargehs.Single(b => b.ID == slip.ID);
                // Add sets the kind, the Sodor_Shode state and a Kar_ID of 1 on the saved slip.
                Assert.Equal(((short)NoeBargeh.TaviniyeBishAz, (short?)VaziatBargeh.Sodor_Shode, 1), (saved.Dom_ID_Noe, saved.Dom_ID_Vaziat, saved.Kar_ID));
                Assert.True(saved.Mat_ID > 0);
                var detail = Assert.Single(db.BargehDetails.Where(d => d.Bar_ID == slip.ID).ToList());
                // The detail keeps the goods, warehouse, quantity 4 and price 25000 entered in the
                // dialog, with Dom_ID_Noe set to Kala.
                Assert.Equal(((int?)kalId, (int?)97701, 4d, 25000m, (int)BargehdDetailNoe.Kala), (detail.Kal_ID, detail.Pro_ID_Anbar, detail.Tedad, detail.Mablagh, detail.Dom_ID_Noe));
                Assert.False(string.IsNullOrEmpty(detail.Guid));
                // Saving the slip sets the customer Tafsili's TarikhAkharinFaaliat to the slip's
                // date, 14050901.
                Assert.Equal(14050901, db.Tafsilis.Single(t => t.ID == 97701).TarikhAkharinFaaliat);
            }

            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(bll.Delete(slip.ID, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                Assert.False(db.Bargehs.Any(b => b.ID == slip.ID));
                // Delete removes both the slip and its detail rows.
                Assert.False(db.BargehDetails.Any(d => d.Bar_ID == slip.ID));
            }
        }

        [Fact]
        public void A_balancing_decrease_slip_with_a_voucher_is_refused_on_edit_and_delete()
        {
            var user = Admin();
            int kalId = Setup(user, 97702);
            var bll = new GoodsBalancingDecreaseBll(user);
            // Two units at 18000, giving the 36000 that the voucher below carries on each side.
            var line = new BargehDetail { Kal_ID = kalId, Pro_ID_Anbar = 97702, Tedad = 2, Mablagh = 18000, Pro_ID_Unit = 1 };
            var slip = new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050902, Taf_ID_Moshtari = 97702, Sharh = "تعدیل کاهشی 97702" };
            using (var db = Global.GetDB())
            {
                // Added without a transaction on this context; Add then sets the slip's ID and
                // kind on the same object.
                Assert.True(bll.Add(slip, new List<BargehDetail> { line }, db));
                var voucher = new Voucher { ID = 97702, Code = 97702, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050902, Saat = 1200, Dom_ID_Vaziat = 162, Dom_ID_Noe = 1, Description = "سند 97702",
                    VoucherItems = new List<VoucherItem> { new VoucherItem { AI_ID_Kol = 1, SerialNo = 1, Debit = 36000, Title = "بدهکار" }, new VoucherItem { AI_ID_Kol = 2, SerialNo = 2, Credit = 36000, Title = "بستانکار" } } };
                db.Vouchers.Add(voucher);
                db.SaveChanges();
                // The link row is added only after the voucher is saved, and it ties the voucher
                // to the slip. This link is what makes the BLL refuse edits.
                db.VoucherRefrenceIDs.Add(new VoucherRefrenceID { Vou_ID = voucher.ID, Bar_ID = slip.ID });
                db.SaveChanges();
            }
            Assert.Equal((short)NoeBargeh.TaviniyeKamAz, slip.Dom_ID_Noe);

            using (var db = Global.GetDB())
            {
                var stored = bll.GetByID(slip.ID, db);
                var edited = new BargehDetail { Kal_ID = kalId, Pro_ID_Anbar = 97702, Tedad = 5, Mablagh = 18000, Pro_ID_Unit = 1 };
                // Raising the quantity to 5 must throw. Its Farsi message has to begin with the
                // fixed text checked below.
                var ex = Assert.Throws<HiException>(() => bll.Update(stored, new List<BargehDetail> { edited }, db));
                Assert.StartsWith("برای بارنامه مورد نظر قبلا سند حسابداری ساخته شده است", ex.Op.FarsiMessage);
            }
            using (var db = Global.GetDB())
                Assert.Throws<HiException>(() => bll.Delete(slip.ID, db));
            using (var db = Global.GetDB())
                Assert.Equal(2d, Assert.Single(db.BargehDetails.Where(d => d.Bar_ID == slip.ID).ToList()).Tedad);
        }

        /// <summary>Balancing increase slips saved with no code take the next codes of their kind, one after the other.</summary>
        [Fact]
        public void Balancing_increase_slips_saved_without_a_code_get_successive_codes()
        {
            var user = Admin();
            int kalId = Setup(user, 97703);
            var bll = new GoodsBalancingIncreaseBll(user);
            // Neither slip has a Code set, so the BLL must assign one.
            var slips = new[] { new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050903, Taf_ID_Moshtari = 97703 }, new Bargeh { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050903, Taf_ID_Moshtari = 97703 } };
            using (var db = Global.GetDB())
                foreach (var slip in slips)
                    Assert.True(bll.Add(slip, new List<BargehDetail> { new BargehDetail { Kal_ID = kalId, Pro_ID_Anbar = 97703, Tedad = 1, Mablagh = 5000, Pro_ID_Unit = 1 } }, db));
            // Both slips are added one after another on one context, and Add writes the assigned
            // Code back to each object, so the second code is the first plus one.
            Assert.Equal(slips[0].Code + 1, slips[1].Code);
        }
    }
}
