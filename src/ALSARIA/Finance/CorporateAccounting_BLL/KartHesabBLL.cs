/*
 * Serves the account-card report at three tafsili levels. Each method first checks the user's
 * KartHesab report permission, and if that fails it sets the Farsi message and returns null.
 * Otherwise a null organisation list is replaced with an empty one, and the method returns the
 * list that KartHesabDal gives for the chosen financial year.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.CorporateAccounting_BLL.Dal;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using ALSARIA.Utility;
using System.Collections.Generic;

namespace ALSARIA.Finance.CorporateAccounting_BLL
{
    /// <summary>
    /// کسب و کار کارت حساب
    /// </summary>
    public class KartHesabBLL : BLL
    {
        /// <summary>
        /// Created in the constructor after CheckHasPersianYear and used by all three queries.
        /// </summary>
        KartHesabDal KartHesabDal;

        /// <summary>
        /// سازنده کلاس کسب و کار
        /// </summary>
        /// <param name="currentUser"></param>
        public KartHesabBLL(CurrentUserView currentUser)
            : base(currentUser)
        {
            CheckHasPersianYear();
            KartHesabDal = new KartHesabDal();
        }
        /// <summary>
        /// Returns the first-level tafsili rows for the financial year fcId and the organisations
        /// in lstOrg.
        /// </summary>
        public List<KartHesabTafsili> GetAllTaf1(int fcId, List<int> lstOrg, HesabdariDBDataContext db)
        {
            //چک کردن مجوز کاربر
            AuthenticationBll AuthenticationBll = new AuthenticationBll(CurrentUser);
            if (!AuthenticationBll.UserAllowed(REP_.KartHesab, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                return null;
            }

            // Replacing null with an empty list means the DAL always receives a list object.
            if(lstOrg == null)
            {
                lstOrg = new List<int>();
            }

            List<KartHesabTafsili> ListTaf1 = new List<KartHesabTafsili>();

            ListTaf1 = KartHesabDal.GetAllTaf1(fcId, lstOrg, db);

            return ListTaf1;
        }
        /// <summary>
        /// Same steps as GetAllTaf1, but it returns the second-level tafsili rows.
        /// </summary>
        public List<KartHesabTafsili2> GetAllTaf2(int fcId, List<int> lstOrg, HesabdariDBDataContext db)
        {
            //چک کردن مجوز کاربر
            AuthenticationBll AuthenticationBll = new AuthenticationBll(CurrentUser);
            if (!AuthenticationBll.UserAllowed(REP_.KartHesab, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                return null;
            }
            if (lstOrg == null)
            {
                lstOrg = new List<int>();
            }

            List<KartHesabTafsili2> ListTaf2 = new List<KartHesabTafsili2>();

            ListTaf2 = KartHesabDal.GetAllTaf2(fcId, lstOrg, db);

            return ListTaf2;
        }
        /// <summary>
        /// Same steps again for the third-level rows, returning the DAL result directly.
        /// </summary>
        public List<KartHesabTafsili3> GetAllTaf3(int fcId, List<int> lstOrg, HesabdariDBDataContext db)
        {
            //چک کردن مجوز کاربر
            AuthenticationBll AuthenticationBll = new AuthenticationBll(CurrentUser);
            if (!AuthenticationBll.UserAllowed(REP_.KartHesab, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                return null;
            }

            if (lstOrg == null)
            {
                lstOrg = new List<int>();
            }

            return KartHesabDal.GetAllTaf3(fcId, lstOrg, db);
        }
    }
}
