using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Trade.Contractor_BLL;
using ALSARIA.Trade.RealEstate_BLL;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Trade specialties (issue 18): real estate listings and contractor base data through their BLLs on the fixture's database.</summary>
    [Collection("database")]
    public class TradeSpecialtiesTests
    {
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        [Fact]
        public void EstateWithPropertiesIsSavedWithItsMatterAndListed()
        {
            var user = Admin();
            var estate = new Estate { Code = 8801, Tarikh = 14050320, Dom_ID_Type = 507, Dom_ID_Status = 507, Fname = "مالک", Lname = "۸۸۰۱", Mobile = "09120000000", Dom_ID_Sale = 507, PriceSale = 9000000000m, Space = 120 };
            var features = new List<EstateProperty> { new EstateProperty { CSD_ID = 1, Value = "3" }, new EstateProperty { CSD_ID = 2, Value = "2" } };
            using (var db = Global.GetDB())
            using (var tx = db.Database.BeginTransaction())
            {
                Assert.True(new EstateBll(user).Add(estate, features, db));
                tx.Commit();
            }
            using (var db = Global.GetDB())
            {
                var saved = new EstateBll(user).GetByID(estate.ID, db);
                Assert.Equal(8801, saved.Code);
                Assert.True(saved.Mat_ID > 0);
                Assert.Equal(2, new EstatePropertyBll(user).GetByRep_ID(estate.ID, db).Count);
                // The listing's history row is written with the listing.
                Assert.True(db.MatterProperties.AsNoTracking().Any(p => p.Mat_ID == saved.Mat_ID && p.Dom_ID == 1232));
                var row = Assert.Single(new EstateBll(user).GetListView(507, 14050301, 14050331, db), v => v.Code == 8801);
                Assert.True(row.IsSale);
                Assert.Equal(9000000000m, row.PriceSale);
            }
        }

        [Fact]
        public void CoefficientRateIsSavedAndADuplicateCodeIsRefused()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                Assert.True(new CoefficientRateBll(user).Add(new OtherProperty { Code = 8801, Title = "ضریب ۸۸۰۱", Percent = 5, Dom_ID_Detail = 507 }, db));
                Assert.Contains(new CoefficientRateBll(user).GetAllView(db), r => r.Code == 8801);
                Assert.Throws<HiException>(() => new CoefficientRateBll(user).Add(new OtherProperty { Code = 8801, Title = "تکراری", Percent = 5, Dom_ID_Detail = 507 }, db));
                // A rate with no percent is refused before anything is saved.
                Assert.Throws<HiException>(() => new CoefficientRateBll(user).Add(new OtherProperty { Title = "بدون درصد", Dom_ID_Detail = 507 }, db));
            }
        }

        [Fact]
        public void ContractorGradeIsSavedAndADuplicateCodeIsRefused()
        {
            var user = Admin();
            using (var db = Global.GetDB())
            {
                Assert.True(new GradeBll(user).Add(new OtherProperty { Code = 8802, Title = "پایه ۸۸۰۲" }, db));
                Assert.Contains(new GradeBll(user).GetAllView(db), r => r.Code == 8802);
                Assert.Throws<HiException>(() => new GradeBll(user).Add(new OtherProperty { Code = 8802, Title = "تکراری" }, db));
            }
        }
    }
}
