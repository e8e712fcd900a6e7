using System.Collections.Generic;
using System.Linq;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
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
    }
}
