/*
 * Lists billing rows the same way: the contract-voucher activation check runs first, then a
 * data-access object created per instance performs the filtered query.
 */
using System.Collections.Generic;
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Finance.ContractVoucher_BLL.Dal;
using ALSARIA.Finance.ContractVoucher_BLL.Models;

namespace ALSARIA.Finance.ContractVoucher_BLL
{
    public class BillingNoVoucherBll:ALSARIA.Entity.BLL
    {
        BillingNoVoucherDal _Dal;
        public BillingNoVoucherBll(CurrentUserView currenUser)
            : base(currenUser)
        {
            _Dal = new BillingNoVoucherDal();
        }


        /// <summary>
        /// The activation check and the query share the caller's data context, and every filter
        /// passes through untouched to the data layer.
        /// </summary>
        public List<BillingNoVoucherModelView> GetAllNoAccount(bool isCorporate ,int fcId ,int orgId , int fromDate ,int toDate, HesabdariDBDataContext db)
        {
            new SystemActivationBll(CurrentUser).IsActiveContractVoucherSystem(db);
            var list=_Dal.GetAllNoAccount(isCorporate ,fcId, orgId , fromDate , toDate , db) ;
            return list;
   
        }

      
    }
}
