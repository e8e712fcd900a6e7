// The GetAllNoAccount part of BillingNoVoucherDal, written from its caller BillingNoVoucherBll (114 frmBillingNoVoucher).
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Finance.ContractVoucher_BLL.Models;

namespace ALSARIA.Finance.ContractVoucher_BLL.Dal
{
    public partial class BillingNoVoucherDal
    {
        /// <summary>
        /// Contract billings (صورت وضعیت) of the year and dates that no voucher names yet (VoucherRefrenceID.Bil_ID);
        /// isCorporate takes every organisation.
        /// </summary>
        public List<BillingNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            var q = from b in db.Billings
                    join c in db.Contracts on b.Con_ID equals c.ID into cs
                    from c in cs.DefaultIfEmpty()
                    where b.FC_ID == fcId && (isCorporate || b.Pro_ID_VahedMali == orgId)
                          && (fromDate <= 0 || b.Tarikh >= fromDate) && (toDate <= 0 || b.Tarikh <= toDate)
                          && !db.VoucherRefrenceIDs.Any(r => r.Bil_ID == b.ID)
                    orderby b.Tarikh, b.Code
                    select new BillingNoVoucherModelView
                    {
                        ID = b.ID,
                        Code = b.Code,
                        Tarikh = b.Tarikh,
                        Con_Code = c == null ? 0 : c.Code,
                        Con_Title = c == null ? null : c.Title
                    };
            return q.ToList();
        }
    }
}
