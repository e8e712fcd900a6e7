/*
 * Returns SoodZian rows for an fcId, lists of organisation and status ids, and an int date range,
 * after a permission check. AuthenticationBll.UserAllowed with REP_.Mohasebe_Sod_Zian gates the
 * call. A refusal sets a message on res and returns null. Null organisation and status lists
 * become empty lists before ClsProfitCostDal.GetAll runs on the caller's context.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using System.Collections.Generic;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Finance.AccountingReport_BLL.Models;
using ALSARIA.Finance.AccountingReport_DAL;

namespace ALSARIA.Finance.AccountingReport_BLL
{
    public class ProfitCostBll : BLL
    {
        ClsProfitCostDal pCost;
        public ProfitCostBll(CurrentUserView currentUser) : base(currentUser)
        {
            pCost = new ClsProfitCostDal();
        }
        public List<SoodZian> GetAll(int fcId, List<int> lstOrgId, List<int> lstStatus, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            AuthenticationBll auth = new AuthenticationBll(CurrentUser);
            if (!auth.UserAllowed(REP_.Mohasebe_Sod_Zian, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                return null;
            }
            if (lstOrgId == null) lstOrgId = new List<int>();
            if (lstStatus == null) lstStatus = new List<int>();
            return pCost.GetAll(fcId, lstOrgId, lstStatus, fromDate, toDate, db);
        }
    }
}
