// The GetAllNoAccount part of DeductionContractNoVoucherDal, written from its caller DeductionContractNoVoucherBll (114 frmDeductionContractNoVoucher).
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.ContractVoucher_BLL.Models;

namespace ALSARIA.Finance.ContractVoucher_BLL.Dal
{
    public partial class DeductionContractNoVoucherDal
    {
        /// <summary>
        /// Contract deduction slips (Bargeh Noe ContractDeductionFactor) of the year and dates that no voucher names yet:
        /// VoucherRefrenceID (accounting) or, when isCorporate, SanadRefrenceID (corporate accounting, all organisations).
        /// </summary>
        public List<DeductionContractNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            short noe = (short)NoeBargeh.ContractDeductionFactor;
            var q = from b in db.BargehsWithoutVoucher(noe, isCorporate, fcId, orgId, fromDate, toDate)
                    join c in db.Contracts on b.Con_ID equals (int?)c.ID into cs
                    from c in cs.DefaultIfEmpty()
                    orderby b.Tarikh, b.Code
                    select new DeductionContractNoVoucherModelView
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
