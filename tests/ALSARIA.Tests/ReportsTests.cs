using System.Collections.Generic;
using ALSARIA.CommercialReport_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Sale_BLL;
using ALSARIA.Static;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Commercial reports over saved invoices, through their BLLs on the fixture's database.</summary>
    [Collection("database")]
    public class ReportsTests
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
        public void DailySalesListsTheSaleInvoicesOfTheDate()
        {
            var user = Admin();
            const int tarikh = 14050421;
            var bargeh = new Bargeh { Code = 10801, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = tarikh, Taf_ID_Moshtari = 7001, Sharh = "فاکتور 10801" };
            var line = new BargehDetail { Kal_ID = 1, Tedad = 2, Meghdar1 = 1, Meghdar2 = 1, Mablagh = 40000, Dom_ID_Noe = (int)BargehDetailRowType.Kala, Pro_ID_Unit = 1, Title = "کالا 1" };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(new FactorForooshBll(user).Add(bargeh, new List<BargehDetail> { line }, new List<DaryaftPardakht>(), null, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                var bll = new GozareshForooshRoozanehBll(user);
                Assert.Equal(new List<int> { bargeh.ID }, bll.GetListBargeh(tarikh, db));
                Assert.Empty(bll.GetListBargeh(tarikh + 1, db));
            }
        }
    }
}
