using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.CorporateAccounting_BLL.Dal;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using System.Collections.Generic;

namespace ALSARIA.Finance.CorporateAccounting_BLL
{
    /// <summary>
    /// کلاس کسب و کار اسناد متوازن
    /// </summary>
    public class CloseFinance_CycleMovaghatBll : BLL
    {
        CloseFinance_CycleMovaghatDal CloseFinance_CycleMovaghatDal;

        /// <summary>
        /// سازنده کلاس کسب و کار اسناد متوازن
        /// </summary>
        /// <param name="currentUser">کاربر جاری</param>
        public CloseFinance_CycleMovaghatBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            CheckHasPersianYear();
            CloseFinance_CycleMovaghatDal = new CloseFinance_CycleMovaghatDal();
        }

        /// <summary>
        /// ازش حسابدار موقت
        /// </summary>
        /// <param name="Fc_ID">شناسه سال مالی</param>
        /// <param name="Org_ID">شناسه سازمان</param>
        /// <param name="db">اتصال به دیتابیس</param>
        /// <returns>ارزش حسابدار موقت</returns>
        public List<CloseFinance_CycleMovaghatView> GetSaalMaliSanadMovaghat(int Fc_ID, int Org_ID, HesabdariDBDataContext db)
        {
            AuthenticationBll AuthenticationBll = new AuthenticationBll(CurrentUser);
            // A user without the CloseFinance_Cycle permission gets null, not an empty list, and a
            // Farsi message in res. Callers must test for null before using the result.
            if (!AuthenticationBll.UserAllowed(B_FINANCE_YEAR.CloseFinance_Cycle, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                return null;
            }

            // Fc_ID and Org_ID are passed to the DAL unchanged; no range or existence check
            // happens at this layer.
            List<CloseFinance_CycleMovaghatView> lstCloseFinance_CycleMv = CloseFinance_CycleMovaghatDal.GetSaalMaliSanadMovaghat(Fc_ID, Org_ID, db);
            return lstCloseFinance_CycleMv;
        }

        /// <summary>
        /// ازش حسابدار دایم
        /// </summary>
        /// <param name="Fc_ID">شناسه سال مالی</param>
        /// <param name="Org_ID">شناسه سازمان</param>
        /// <param name="db">اتصال به دیتابیس</param>
        /// <returns>ارزش حسابدار دایم</returns>
        public List<CloseFinance_CycleMovaghatView> GetSaalMaliSanadDaem(int Fc_ID, int Org_ID, HesabdariDBDataContext db)
        {
            AuthenticationBll AuthenticationBll = new AuthenticationBll(CurrentUser);
            // This uses the same CloseFinance_Cycle permission as the temporary-account list, so
            // one grant opens both year-end views.
            if (!AuthenticationBll.UserAllowed(B_FINANCE_YEAR.CloseFinance_Cycle, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                return null;
            }

            List<CloseFinance_CycleMovaghatView> lstCloseFinance_CycleMv = CloseFinance_CycleMovaghatDal.GetSaalMaliSanadDaem(Fc_ID, Org_ID, db);
            return lstCloseFinance_CycleMv;
        }
    }
}
