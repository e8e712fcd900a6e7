// The BLL of 021 frmSaleBackNoVoucher, written from that screen: sales returns (Bargeh Noe
// FactorBargashtAzForoosh) of the year, organisation and dates that no voucher names yet.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.SaleVoucher_BLL.Models;

namespace ALSARIA.Finance.SaleVoucher_BLL
{
    public class SaleBackNoVoucherBll : ALSARIA.Entity.BLL
    {
        public SaleBackNoVoucherBll(CurrentUserView currentUser)
            : base(currentUser)
        {
        }

        /// <summary>
        /// Returns with no VoucherRefrenceID (or, when isCorporate, no SanadRefrenceID; all organisations);
        /// zero dates mean no date limit.
        /// </summary>
        public List<SaleBackNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            new SystemActivationBll(CurrentUser).IsActiveSaleVoucherSystem(db);
            short noe = (short)NoeBargeh.FactorBargashtAzForoosh;
            var q = from b in db.BargehsWithoutVoucher(noe, isCorporate, fcId, orgId, fromDate, toDate)
                    join o in db.OtherProperties on b.Pro_ID_VahedMali equals o.ID into os
                    from o in os.DefaultIfEmpty()
                    join k in db.Karbars on b.Kar_ID equals k.ID into ks
                    from k in ks.DefaultIfEmpty()
                    orderby b.Tarikh, b.Code
                    select new SaleBackNoVoucherModelView
                    {
                        ID = b.ID,
                        Code = b.Code,
                        Tarikh = b.Tarikh,
                        OrgName = o == null ? null : o.Title,
                        Username = k == null ? null : k.Name,
                        Detail = b.Sharh
                    };
            return q.ToList();
        }
    }
}
