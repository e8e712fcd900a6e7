using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.CorporateAccounting_BLL;
using Xunit;

namespace ALSARIA.Tests
{
    [Collection("database")]
    public class AccountingTests
    {
        private static CurrentUserView Admin() => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
            lstActivedSystem = new List<int> { (int)SystemsType.Hesabdari },
            Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
        };

        private static SanadDetail Row(int serial, int kol, int moin, decimal debit, decimal credit) =>
            new SanadDetail { SerialNo = serial, AI_ID_Kol = kol, AI_ID_Moin = moin, Title = "ردیف " + serial, Debit = debit, Credit = credit };

        [Fact]
        public void BalancedVoucherIsSavedUnbalancedRefusedAndTrialBalanceShowsIt()
        {
            using (var db = Global.GetDB())
            {
                // کل صندوق و کل سرمایه، هر یک با یک معین (own ids for this test)
                db.AccountItems.AddRange(
                    new AccountItem { ID = 97001, Code = "971", Title = "صندوق", Dom_ID_Level = 1 },
                    new AccountItem { ID = 97002, Code = "97101", Title = "صندوق مرکزی", AI_ID = 97001, Dom_ID_Level = 2 },
                    new AccountItem { ID = 97003, Code = "972", Title = "سرمایه", Dom_ID_Level = 1 },
                    new AccountItem { ID = 97004, Code = "97201", Title = "سرمایه اولیه", AI_ID = 97003, Dom_ID_Level = 2 });
                db.Finance_Cycles.Add(new Finance_Cycle { ID = 97000, Code = 97000, Title = "1403", TarikhAz = 14030101, TarikhEla = 14031230, Serial = 1403 });
                db.SaveChanges();

                int fc = 97000;
                var bll = new SanadBll(Admin());
                var unbalanced = new Sanad { FC_ID = fc, Pro_ID_VahedMali = 1, Tarikh = 14030105, Title = "نامتوازن",
                    SanadDetails = new List<SanadDetail> { Row(1, 97001, 97002, 500, 0), Row(2, 97003, 97004, 0, 400) } };
                Assert.False(bll.Add(unbalanced, db));
                Assert.False(db.Sanads.Any(s => s.Title == "نامتوازن"));

                var sanad = new Sanad { FC_ID = fc, Pro_ID_VahedMali = 1, Tarikh = 14030105, Title = "آورده سرمایه",
                    SanadDetails = new List<SanadDetail> { Row(1, 97001, 97002, 1000, 0), Row(2, 97003, 97004, 0, 1000) } };
                Assert.True(bll.Add(sanad, db), bll.LastOperationResult.FarsiMessage);
                Assert.Equal(2, db.SanadDetails.Count(d => d.San_ID == sanad.ID));

                var taraz = new TarazNamehBLL(Admin()).GetAll(fc, new List<int>(), db);
                Assert.Equal(1000m, taraz.Single(t => t.Kol_ID == 97001).MandehBedehKar);
                Assert.Equal(1000m, taraz.Single(t => t.Kol_ID == 97003).MandehBestanKar);
            }
        }
    }
}
