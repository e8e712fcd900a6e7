// The refusals that read FarsiMessages show their texts, each screen opened from its menu row.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Treasury_BLL;
using ALSARIA.UserControls;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ALSARIA.Tests
{
    [Collection("database")]
    public class MessagesTests
    {
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari, (int)SystemsType.Sale, (int)SystemsType.Store, (int)SystemsType.Treasury },
                lstConfiguration = new List<ConfigurationView>(),
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>Closes each message box a screen opens (Yes to a question), noting its kind and text.</summary>
        private static Timer CloseMessages(List<string> shown)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<MessageFormBase>().ToList())
                {
                    shown.Add(msg.GetType().Name + ": " + MessageFormBase.LastMessage);
                    msg.DialogResult = msg is YesNoMessage ? DialogResult.Yes : DialogResult.OK;
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        [Fact]
        public void EveryMessageOfFarsiMessagesHasItsText()
        {
            var members = typeof(FarsiMessages).GetProperties(BindingFlags.Public | BindingFlags.Static).Where(p => p.PropertyType == typeof(string)).ToList();
            Assert.True(members.Count > 290);
            Assert.Empty(members.Where(p => string.IsNullOrEmpty((string)p.GetValue(null))).Select(p => p.Name));
        }

        [Fact]
        public void TheTrialBalanceWithNoKolRangeIsRefusedWithItsText()
        {
            Admin();
            var shown = new List<string>();
            using (CloseMessages(shown))
            using (var form = MenuRow.OpenFromMenu("ALSARIA.Finance.AccountingReport.FrmTrialBalance"))
            {
                form.Show();
                Field<ucToolbarProperty>(form, "ucToolbarProperty1").Button(ButtonType.AcceptButton).PerformClick();
            }
            Assert.Equal(new[] { "OkErrorMessage: محدوده حساب کل (از و تا) وارد نشده" }, shown);
        }

        [Fact]
        public void APreInvoiceWithNoLinesIsRefusedWithItsText()
        {
            Admin();
            var shown = new List<string>();
            using (CloseMessages(shown))
            using (var form = MenuRow.OpenFromMenu("ALSARIA.Sale.PishFactorForoosh.frmPishFactorForooshAdd"))
            {
                form.Show();
                Field<ALSARIA.Controls.sButton>(form, "btnSaveFactor").PerformClick();
            }
            Assert.Equal(new[] { "OkErrorMessage: اطلاعات وارد نشده است" }, shown);
        }

        [Fact]
        public void OpeningStockWithNoStorePickedIsRefusedWithItsText()
        {
            var user = Admin();
            int kalId;
            using (var db = Global.GetDB())
            {
                var goods = new kala { Code = "3201", Name = "کالا ۳۲۰۱", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true };
                Assert.True(new ALSARIA.Base.Goods_BLL.KalaBll(user).Add(goods, null, null, db));
                kalId = new ALSARIA.Base.Goods_BLL.KalaBll(user).GetByCode("3201", 1, db).ID;
            }
            var shown = new List<string>();
            using (CloseMessages(shown))
            using (var form = (ALSARIA.Base.Goods.frmKalaDarAnbarAdd)MenuRow.OpenFromMenu("ALSARIA.Base.Goods.frmKalaDarAnbarAdd"))
            {
                form.Show();
                form.SetOrgId(1);
                form.ucKala.SetKala(kalId);
                form.Controls.Find("txtQuantity", true)[0].Text = "5";
                Field<ucToolbarProperty>(form, "ucToolbarProperty1").Button(ButtonType.Save).PerformClick();
            }
            Assert.Equal(new[] { "OkErrorMessage: انبار انتخاب نشده" }, shown);
            using (var db = Global.GetDB())
                Assert.False(db.KalaDarAnbars.Any(k => k.Kal_ID == kalId));
        }

        [Fact]
        public void CashingAPassedChequeFromTheReceivedChequeListIsRefusedWithItsText()
        {
            var user = Admin();
            int id;
            using (var db = Global.GetDB())
            {
                db.Tafsilis.AddRange(new Tafsili { ID = 32901, Code = 32901, Title = "صندوق ۳۲۹", Pro_ID_VahedMali = 1 },
                    new Tafsili { ID = 32902, Code = 32902, Title = "مشتری ۳۲۹", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                // a received cheque, then passed (its move carries the voucher of the pass)
                var cheque = new DaryaftPardakht
                {
                    Tarikh = 14030110, Mablagh = 4100000, Taf_ID_BedehKar = 32901, Taf_ID_BestanKar = 32902,
                    ShomarehSanad = "329001", NameBank = "ملت", NameShobe = "مرکزی", ShomareHesab = "3290", TarikheVosool = 14030210,
                    Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.ChekDaryafti, FC_ID = 1, Pro_ID_VahedMali = 1
                };
                var bll = new BargehDaryaftBll(user);
                Assert.True(bll.Add(cheque, NoeDetailDaryaftPardakht.ChekDaryafti, db));
                id = cheque.ID;
                Assert.True(new GardesheChekBll(user).AddGardesh(new GardesheChek { DaryaftPardakht_ID = id, Tarikh = 14030210, Dom_ID_Vaziat = (short)VaziatChek.PassShodeh }, db));
                Assert.True(bll.UpdateVaziatCheck(id, VaziatChek.PassShodeh, db));
            }
            var shown = new List<string>();
            using (CloseMessages(shown))
            using (var form = MenuRow.OpenFromMenu("ALSARIA.Treasury.ChequeDaryafti.frmChekDaryaftiView"))
            {
                form.Show();
                Application.DoEvents();
                Field<ALSARIA.Controls.sTextBox>(form, "txtSearchKey").Text = "329001";
                Assert.Equal(id, Assert.Single((IEnumerable<ALSARIA.Treasury_BLL.Models.CheckViewDaryafti>)Field<ucGridJanusProperty>(form, "ucGridJanusProperty1").DataSource).ID);
                // the state menu's "cashed"
                Field<ToolStripMenuItem>(form, "toolStripMenuItem7").PerformClick();
            }
            Assert.Equal(new[] { "OkErrorMessage: برای این عملیات سند صادر شده است" }, shown);
            using (var db = Global.GetDB())
                Assert.Equal((short)VaziatChek.PassShodeh, db.DaryaftPardakhts.Single(d => d.ID == id).Dom_ID_VaziatChek);
        }
    }
}
