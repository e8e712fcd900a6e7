using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.Finance.VoucherHandler_BLL;
using ALSARIA.Static;
using Xunit;

namespace ALSARIA.Tests
{
    /// <summary>Vouchers issued for subsystem documents that had none, through the voucher BLLs.</summary>
    [Collection("database")]
    public class VoucherTests
    {
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView { ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 } };
            UserStatic.CurrentUser = user;
            return user;
        }

        [Fact]
        public void AVoucherIssuedForAPurchaseReturnIsLinkedToIt()
        {
            var user = Admin();
            int barId, vouId;
            using (var db = Global.GetDB())
            {
                var ret = new Bargeh { ID = 93101, Code = 93101, FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050320, Dom_ID_Noe = (short)NoeBargeh.BargashtAzKharid, Sharh = "برگشت از خرید 93101" };
                db.Bargehs.Add(ret);
                db.SaveChanges();
                barId = ret.ID;
                Assert.Null(new VoucherRefrenceIDBll(user).GetByCodeBargeh(barId, db));

                var voucher = new Voucher { FC_ID = 1, Pro_ID_VahedMali = 1, Tarikh = 14050320, Saat = 1200, Dom_ID_Vaziat = 162, Dom_ID_Noe = 1, Dom_ID_Marja = (int)SanadPatternType.FactorBargashtAzKharid, Description = "سند برگشت از خرید 93101",
                    VoucherItems = new List<VoucherItem> { new VoucherItem { AI_ID_Kol = 1, SerialNo = 1, Debit = 500, Title = "بدهکار" }, new VoucherItem { AI_ID_Kol = 2, SerialNo = 2, Credit = 500, Title = "بستانکار" } } };
                using (var tx = db.Database.BeginTransaction())
                {
                    Assert.True(new VoucherRefrenceIdBll(user).AddSanad_Bargeh(voucher, new List<int> { barId }, db));
                    tx.Commit();
                }
                vouId = voucher.ID;
                Assert.True(vouId > 0 && voucher.Code > 0);
            }
            using (var db = Global.GetDB())
            {
                var link = new VoucherRefrenceIDBll(user).GetByCodeBargeh(barId, db);
                Assert.Equal(vouId, link.Vou_ID);
                Assert.Equal((short)VaziatBargeh.TaeedNashode, db.Bargehs.Single(b => b.ID == barId).Dom_ID_Vaziat);
                Assert.Equal(2, db.VoucherItems.Count(i => i.Vou_ID == vouId));
                Assert.True(new VoucherBll(user).Stamp(vouId, db));
                Assert.Equal(163, new VoucherBll(user).GetByID(vouId, db).Dom_ID_Vaziat);
                Assert.True(new VoucherBll(user).Delete(vouId, db));
                Assert.Null(new VoucherRefrenceIDBll(user).GetByCodeBargeh(barId, db));
            }
        }
    }
}
