/*
 * Runs the project voucher system activation check, then returns the deduction projects lacking a
 * voucher in a date range, as found by DeductionProjectNoVoucherDal.
 */
using ALSARIA.Entity;
using ALSARIA.Finance.PlanningProgramVoucher_BLL.Dal;
using ALSARIA.Finance.PlanningProgramVoucher_BLL.Models;
using System.Collections.Generic;

namespace ALSARIA.Finance.PlanningProgramVoucher_BLL
{
    public class DeductionProjectNoVoucherBll : BLL
    {
        DeductionProjectNoVoucherDal Dal;
        public DeductionProjectNoVoucherBll(CurrentUserView currenUser) : base(currenUser)
        {
            Dal = new DeductionProjectNoVoucherDal();
        }

        public List<DeductionProjectNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            // The check runs before the query on the same data context, and its return value is
            // not read here.
            var systemActivationBll = new Authentication_BLL.SystemActivationBll(CurrentUser);
            systemActivationBll.IsActiveProjectVoucherSystem(db);
            return Dal.GetAllNoAccount(isCorporate, fcId, orgId, fromDate, toDate, db);
        }
    }
}
