// The GetAllNoAccount part of BillCostNoVoucherDal, written from its caller BillCostNoVoucherBll (114 frmBillCostNoVoucher).
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.ContractVoucher_BLL.Models;

namespace ALSARIA.Finance.ContractVoucher_BLL.Dal
{
    public partial class BillCostNoVoucherDal
    {
        /// <summary>
        /// Contract cost bills (Bargeh Noe CostBill) of the year and dates that no voucher names yet:
        /// VoucherRefrenceID (accounting) or, when isCorporate, SanadRefrenceID (corporate accounting, all organisations).
        /// </summary>
        public List<BillCostNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            short noe = (short)NoeBargeh.CostBill;
            var q = from b in db.BargehsWithoutVoucher(noe, isCorporate, fcId, orgId, fromDate, toDate)
                    join c in db.Contracts on b.Con_ID equals (int?)c.ID into cs
                    from c in cs.DefaultIfEmpty()
                    join t in db.Tafsilis on b.Taf_ID_Moshtari equals (long?)t.ID into ts
                    from t in ts.DefaultIfEmpty()
                    orderby b.Tarikh, b.Code
                    select new BillCostNoVoucherModelView
                    {
                        ID = b.ID,
                        Code = b.Code,
                        Tarikh = b.Tarikh,
                        TarikhTac = b.TarikhSabt ?? 0,
                        ShomareGharardad = b.DailyNumber,
                        Con_Code = c == null ? 0 : c.Code,
                        Con_Title = c == null ? null : c.Title,
                        Taf_Code_Tankhah = t == null ? 0 : t.Code,
                        Taf_Title_Tankhah = t == null ? null : t.Title
                    };
            return q.ToList();
        }
    }
}
