using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Sale_BLL;
using ALSARIA.Static;
using ALSARIA.Trade.Club_BLL;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Club station jobs (issue 17) through their BLLs on the fixture's database.</summary>
    [Collection("database")]
    public class ClubTests
    {
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                lstActivedSystem = new List<int> { (int)SystemsType.Sale },
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        [Fact]
        public void StationBillGetsGoodsLinesAndACashPayment()
        {
            var user = Admin();
            var bargeh = new Bargeh { Code = 17001, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050315, Taf_ID_Moshtari = 7001, Sharh = "ایستگاه 17001" };
            using (var db = Global.GetDB())
            {
                db.kalas.AddRange(
                    new kala { ID = 17001, Code = "17001", Name = "نوشابه", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true },
                    new kala { ID = 17002, Code = "17002", Name = "کیک", Pro_ID_Vahed = 1, Pro_ID_Grooh = 1, Pro_ID_VahedMali = 1, IsActive = true });
                db.SaveChanges();
            }
            var first = new BargehDetail { Kal_ID = 17001, Tedad = 1, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 10000, Dom_ID_Noe = 666, Pro_ID_Unit = 1, Title = "کالا 1" };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(new FactorForooshBll(user).Add(bargeh, new List<BargehDetail> { first }, new List<DaryaftPardakht>(), null, db));
                tx.Commit();
            }

            var bll = new BargehDetailStationBll(user);
            using (var db = Global.GetDB())
            {
                Assert.True(bll.AddKala(new BargehDetail { Bar_ID = bargeh.ID, Kal_ID = 17002, Tedad = 3, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 20000, Pro_ID_Unit = 1, Title = "کالا 2" }, db));
                var lines = bll.GetKalaList(bargeh.ID, db);
                Assert.Equal(2, lines.Count);
                Assert.Equal(3, lines.Single(l => l.Price == 20000).Tedad);

                Assert.True(bll.UpdateMablaghNaghd(bargeh.ID, 80000, 7101, db));
                Assert.False(bll.UpdateMablaghNaghd(-1, 1, 7101, db));
            }
            using (var db = Global.GetDB())
            {
                var saved = new BargehStationBll(user).GetByID(bargeh.ID, db);
                Assert.Equal(80000m, saved.MablaghSandoogh);
                Assert.Equal(7101, saved.Taf_ID_Sandoogh);
            }
        }
    }
}
