using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Common.GoodsSerial;
using ALSARIA.Common.GoodsSerial_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Store.Stock_Taking;
using ALSARIA.UserControls;
using ALSARIA.UserControls.Forms;
using Xunit;

namespace ALSARIA.Tests
{
    [Collection("database")]
    public class GoodsStoreTests
    {
        private static CurrentUserView Admin() => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
            lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari }, lstConfiguration = new List<ConfigurationView>(),
            Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
        };

        [Fact]
        public void GoodsIsDefinedWithUnitsAndBarcodesAndADuplicateCodeIsRefused()
        {
            var bll = new KalaBll(Admin());
            using (var db = Global.GetDB())
            {
                var goods = new kala
                {
                    Code = "7001", Name = "چای سبز", Pro_ID_Vahed = 1, Pro_ID_VahedBozorg = 2, TedadVahedBozorg = 12,
                    Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, GheymatForoosh1 = 150000, IsActive = true
                };
                var barcodes = new List<BarCode> { new BarCode { Code = "6260000070011" }, new BarCode { Code = "6260000070012" } };
                Assert.True(bll.Add(goods, barcodes, null, db));

                var saved = bll.GetByCode("7001", 1, db);
                Assert.Equal("چای سبز", saved.Name);
                Assert.Equal(12, saved.TedadVahedBozorg);
                Assert.Equal(new[] { "6260000070011", "6260000070012" }, bll.GetBarCode(saved.ID, db).Select(b => b.Code).OrderBy(c => c));
                Assert.Equal(saved.ID, bll.GetKalaByBarCode("6260000070012", 1, db).ID);

                var duplicate = new kala { Code = "7001", Name = "چای سیاه", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1 };
                var ex = Assert.Throws<HiException>(() => bll.Add(duplicate, null, null, db));
                Assert.Equal(FarsiMessages.CodeTekrariAst, ex.Op.FarsiMessage);
            }
        }

        private static int NewGoods(string code, string name)
        {
            using (var db = Global.GetDB())
            {
                var goods = new kala { Code = code, Name = name, Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true };
                Assert.True(new KalaBll(Admin()).Add(goods, null, null, db));
                return new KalaBll(Admin()).GetByCode(code, 1, db).ID;
            }
        }

        /// <summary>Closes the message box a screen opens (OK and error messages) once it shows.</summary>
        private static System.Windows.Forms.Timer CloseMessages(List<string> shown)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                {
                    shown.Add(msg.GetType().Name);
                    msg.Close();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void Goods_is_picked_in_the_goods_search_of_the_goods_picker()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            int id = NewGoods("7102", "قهوه ترک");
            using (var frm = new FrmSearchKala())
            {
                frm.Show();
                var grid = (ucGridJanusProperty)frm.Controls.Find("ucGrid1", true)[0];
                var rows = (List<ALSARIA.EntityView.SearchView>)grid.DataSource;
                Assert.Contains(rows, r => r.ID == id && r.Title == "قهوه ترک" && r.Code == 7102);
                Assert.True(grid.DG.MoveTo((object)rows.Single(r => r.ID == id)));
                ((ucToolbarProperty)frm.Controls.Find("ucToolbar1", true)[0]).Button(ButtonType.OK).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(id, frm.CurrentID);
            }
        }

        [Fact]
        public void Serial_of_a_goods_is_added_in_frmSerialAdd_and_a_duplicate_serial_is_refused()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            int id = NewGoods("7103", "گوشی ۷۱");
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            using (var frm = new frmSerialAdd(false))
            {
                frm.Show();
                ((ucKalaProperty)frm.Controls.Find("ucKala", true)[0]).SetKala(id);
                frm.Controls.Find("sTextBox1", true)[0].Text = "SN-7103-1";
                ((ucToolbarProperty)frm.Controls.Find("ucToolbarProperty1", true)[0]).Button(ButtonType.Save).PerformClick();
            }
            timer.Dispose();
            Assert.Equal(new[] { nameof(OkInfoMessage) }, shown);
            using (var db = Global.GetDB())
            {
                Assert.Equal(id, db.KalaSerials.Single(k => k.Serial == "SN-7103-1").Kal_ID);
                var bll = new KalaSerialBll(Admin());
                Assert.False(bll.Add(new KalaSerial { Kal_ID = id, Serial = "SN-7103-1", Dom_ID_Status = (int)SerialStatus.Create }, db));
                Assert.Equal(FarsiMessages.CodeTekrariAst, bll.LastOperationResult.FarsiMessage);
            }
        }

        [Fact]
        public void Stock_taking_period_is_added_in_FrmPeriodAdd_and_an_empty_title_is_refused()
        {
            ALSARIA.Static.UserStatic.CurrentUser = Admin();
            var shown = new List<string>();
            var timer = CloseMessages(shown);
            using (var frm = new FrmPeriodAdd(false))
            {
                frm.Show();
                var save = ((ucToolbarProperty)frm.Controls.Find("tb_", true)[0]).Button(ButtonType.Save);
                save.PerformClick();
                Assert.Equal(new[] { nameof(OkErrorMessage) }, shown);
                frm.Controls.Find("txt_Title", true)[0].Text = "انبارگردانی پایان سال 71";
                save.PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            timer.Dispose();
            using (var db = Global.GetDB())
                Assert.Equal(new[] { "انبارگردانی پایان سال 71" }, db.OtherProperties.Where(o => o.Dom_ID == 786).Select(o => o.Title).ToList());
        }
    }
}
