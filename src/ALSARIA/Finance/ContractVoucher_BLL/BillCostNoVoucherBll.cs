/*
 * Lists bill-cost rows by running the contract-voucher activation check and then handing the
 * filtered query to a data-access object made once in the constructor.
 */
using System.Collections.Generic;
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Finance.ContractVoucher_BLL.Dal;
using ALSARIA.Finance.ContractVoucher_BLL.Models;

namespace ALSARIA.Finance.ContractVoucher_BLL
{
    public class BillCostNoVoucherBll:ALSARIA.Entity.BLL
    {
        BillCostNoVoucherDal _Dal;
        public BillCostNoVoucherBll(CurrentUserView currenUser)
            : base(currenUser)
        {
            _Dal = new BillCostNoVoucherDal();
        }


        /// <summary>
        /// All five filters and the caller's data context go to the data layer unchanged, and its
        /// list comes back as is.
        /// </summary>
        public List<BillCostNoVoucherModelView> GetAllNoAccount(bool isCorporate ,int fcId ,int orgId , int fromDate ,int toDate, HesabdariDBDataContext db)
        {
            new SystemActivationBll(CurrentUser).IsActiveContractVoucherSystem(db);
            var list=_Dal.GetAllNoAccount(isCorporate ,fcId, orgId , fromDate , toDate , db) ;
            return list;
   
        }

      
    }
}
