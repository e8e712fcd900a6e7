using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using ALSARIA.Utility;
using System.Collections.Generic;

namespace ALSARIA.Finance.CorporateAccounting_BLL
{
    /// <summary>
    /// کلاس کسب و کار دفاتر روزنامه، کل و معین
    /// </summary>
    public class DafaterBLL : BLL
    {
        Dal.DafaterDal DafaterDal;

        /// <summary>
        /// سازنده کلاس کسب و کار دفاتر روزنامه، کل و معین
        /// </summary>
        /// <param name="currentUser">کاربر جاری</param>
        public DafaterBLL(CurrentUserView currentUser)
            : base(currentUser)
        {
            CheckHasPersianYear();
            DafaterDal = new Dal.DafaterDal();
        }

        /// <summary>
        /// دریافت لیست دفترروزنامه
        /// </summary>
        /// <param name="fcId">شناسه سال مالی</param>
        /// <returns>موفق یا ناموفق</returns>
        public List<DaftarRoozNameh> GetAllDaftarRoozNameh(int fcId, List<int> lstOrg, HesabdariDBDataContext db)
        {
            //چک کردن مجوز کاربر
            AuthenticationBll AuthenticationBll = new AuthenticationBll(CurrentUser);
            // One permission, DaftarKolDaftarMoinDaftarRoozNameh_List, covers the journal, general
            // ledger and subsidiary ledger alike. A denied user gets null with a Farsi message in
            // res.
            if (!AuthenticationBll.UserAllowed(REP_.DaftarKolDaftarMoinDaftarRoozNameh_List, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                return null;
            }

            // A null organisation list is replaced with an empty list, so the DAL never receives
            // null. What an empty filter selects is decided by the DAL.
            if (lstOrg == null)
            {
                lstOrg = new List<int>();
            }


            //لیست دفاتر
            var lstDaftarRuzNameh = DafaterDal.GetAllDaftarRoozNameh(fcId, lstOrg, db);

            // Null from the DAL is passed through as null. An empty list stays an empty list, so
            // callers can tell "denied or failed" apart from "no rows".
            if (lstDaftarRuzNameh == null)
                return null;

            return lstDaftarRuzNameh;
        }

        /// <summary>
        /// دریافت لیست دفترکل
        /// </summary>
        /// <param name="fcId">شناسه سال مالی</param>
        /// <returns>موفق یا ناموفق</returns>
        public List<DaftarKol> GetAllKol(int fcId, List<int> lstOrg, HesabdariDBDataContext db)
        {
            //چک کردن مجوز کاربر
            AuthenticationBll AuthenticationBll = new AuthenticationBll(CurrentUser);
            if (!AuthenticationBll.UserAllowed(REP_.DaftarKolDaftarMoinDaftarRoozNameh_List, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                return null;
            }

            // Same null-to-empty normalisation as for the journal.
            if (lstOrg == null)
            {
                lstOrg = new List<int>();
            }


            //لیست دفاتر
            var lstDaftarKol = DafaterDal.GetAllDaftarKol(fcId, lstOrg, db);

            if (lstDaftarKol == null)
                return null;

            return lstDaftarKol;
        }

        /// <summary>
        /// دریافت لیست دفترمعین
        /// </summary>
        /// <param name="fcId">شناسه سال مالی</param>
        /// <returns>موفق یا ناموفق</returns>
        public List<DaftarMoin> GetAllMoin(int fcId, List<int> lstOrg, HesabdariDBDataContext db)
        {
            //چک کردن مجوز کاربر
            AuthenticationBll AuthenticationBll = new AuthenticationBll(CurrentUser);
            if (!AuthenticationBll.UserAllowed(REP_.DaftarKolDaftarMoinDaftarRoozNameh_List, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                return null;
            }

            // Same null-to-empty normalisation as for the journal.
            if (lstOrg==null)
            {
                lstOrg = new List<int>();
            }


            //لیست دفاتر
            var lstDaftarMoin = DafaterDal.GetAllDaftarMoin(fcId, lstOrg, db);

            if (lstDaftarMoin == null)
                return null;

            return lstDaftarMoin;

        }


    }
}
