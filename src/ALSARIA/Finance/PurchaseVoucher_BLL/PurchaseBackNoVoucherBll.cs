// The BLL of 016 frmPurchaseBackNoVoucher, written from that screen: purchase returns (Bargeh Noe
// FactorBargashtAzKharid) of the year, organisation and dates that no voucher names yet.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.PurchaseVoucher_BLL.Models;

namespace ALSARIA.Finance.PurchaseVoucher_BLL
{
    public class PurchaseBackNoVoucherBll : ALSARIA.Entity.BLL
    {
        public PurchaseBackNoVoucherBll(CurrentUserView currentUser)
            : base(currentUser)
        {
        }

        /// <summary>
        /// Returns with no VoucherRefrenceID (or, when isCorporate, no SanadRefrenceID; all organisations);
        /// zero dates mean no date limit.
        /// </summary>
        public List<PurchaseBackNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            new SystemActivationBll(CurrentUser).IsActivePurchaseVoucherSystem(db);
            short noe = (short)NoeBargeh.FactorBargashtAzKharid;
            var q = from b in db.BargehsWithoutVoucher(noe, isCorporate, fcId, orgId, fromDate, toDate)
                    join t in db.Tafsilis on b.Taf_ID_Moshtari equals (long?)t.ID into ts
                    from t in ts.DefaultIfEmpty()
                    join k in db.Karbars on b.Kar_ID equals k.ID into ks
                    from k in ks.DefaultIfEmpty()
                    orderby b.Tarikh, b.Code
                    select new PurchaseBackNoVoucherModelView
                    {
                        ID = b.ID,
                        Code = b.Code,
                        Tarikh = b.Tarikh,
                        No = b.DailyNumber,
                        TafsiliMoienName = t == null ? null : t.Title,
                        ForoshandeName = k == null ? null : k.Name
                    };
            return q.ToList();
        }
    }
}
