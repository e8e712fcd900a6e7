/*
 * Checks, through SystemActivationBll, whether the project voucher system is active. It then
 * returns the addition projects that have no voucher in a date range, as found by
 * AdditionProjectNoVoucherDal.
 */
using ALSARIA.Entity;
using ALSARIA.Finance.PlanningProgramVoucher_BLL.Dal;
using ALSARIA.Finance.PlanningProgramVoucher_BLL.Models;
using System.Collections.Generic;

namespace ALSARIA.Finance.PlanningProgramVoucher_BLL
{
    public class AdditionProjectNoVoucherBll : BLL
    {
        AdditionProjectNoVoucherDal Dal;
        public AdditionProjectNoVoucherBll(CurrentUserView currenUser) : base(currenUser)
        {
            Dal = new AdditionProjectNoVoucherDal();
        }

        public List<AdditionProjectNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            // The activation check runs before the query against the same data context, and its
            // return value is not read here.
            var systemActivationBll = new Authentication_BLL.SystemActivationBll(CurrentUser);
            systemActivationBll.IsActiveProjectVoucherSystem(db);
            return Dal.GetAllNoAccount(isCorporate, fcId, orgId, fromDate, toDate, db);
        }
    }
}
