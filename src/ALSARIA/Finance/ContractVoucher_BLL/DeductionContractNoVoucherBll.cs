/*
 * Lists deduction-contract rows in two steps: the contract-voucher activation check runs on the
 * caller's data context, then a data-access object built in the constructor performs the query.
 */
using System.Collections.Generic;
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Finance.ContractVoucher_BLL.Dal;
using ALSARIA.Finance.ContractVoucher_BLL.Models;

namespace ALSARIA.Finance.ContractVoucher_BLL
{
    public class DeductionContractNoVoucherBll:ALSARIA.Entity.BLL
    {
        DeductionContractNoVoucherDal _Dal;
        public DeductionContractNoVoucherBll(CurrentUserView currenUser)
            : base(currenUser)
        {
            _Dal = new DeductionContractNoVoucherDal();
        }


        /// <summary>
        /// The filters and the same data context are forwarded unchanged to the data layer, and its
        /// result list is returned without further work.
        /// </summary>
        public List<DeductionContractNoVoucherModelView> GetAllNoAccount(bool isCorporate ,int fcId ,int orgId , int fromDate ,int toDate, HesabdariDBDataContext db)
        {
            new SystemActivationBll(CurrentUser).IsActiveContractVoucherSystem(db);
            var list=_Dal.GetAllNoAccount(isCorporate ,fcId, orgId , fromDate , toDate , db) ;
            return list;
   
        }

      
    }
}
