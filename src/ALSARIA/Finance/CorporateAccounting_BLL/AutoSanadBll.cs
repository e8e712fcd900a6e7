/*
 * Records accounting documents (Sanad) and updates the status of source records once a document
 * has been made for them, always inside the data context the caller passes in. AddSanad hands the
 * document and its lines to a fresh SanadBll and, on failure, copies that object's result into
 * this object's res. The status methods take a VaziatBargeh value, convert it to a number and pass
 * it with the current user's ID to AutoSanadDal. The constructor runs CheckHasPersianYear before
 * it creates the DAL object that every status update here uses.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.CorporateAccounting_BLL.Dal;
using System.Collections.Generic;

namespace ALSARIA.Finance.CorporateAccounting_BLL
{
    /// <summary>
    /// بخش سند خودکار
    /// </summary>
    public class AutoSanadBll : BLL
    {
        /// <summary>
        /// Created once in the constructor and shared by every status update of this instance.
        /// </summary>
        AutoSanadDal AutoSanadDal;

        /// <summary>
        /// سازنده کلاس مدیریت سند خودکار
        /// </summary>
        /// <param name="currentUser">کاربر جاری</param>
        public AutoSanadBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            CheckHasPersianYear();
            AutoSanadDal = new AutoSanadDal();
        }

        #region CommandUpdate of All VaziatBargeh

        /// <summary>
        /// افزودن سند حسابداری
        /// </summary>
        /// <param name="entity">سند</param>
        /// <param name="lstDetail">آیتم های سند</param>
        /// <param name="db">کانکشن تراکنش</param>
        /// <returns></returns>
        public bool AddSanad(Sanad entity, List<SanadDetail> lstDetail, HesabdariDBDataContext db)
        {
            // A new SanadBll is made per call with the same user, so the LastOperationResult read
            // below belongs to this call alone.
            SanadBll SanadBll = new SanadBll(CurrentUser);
            if (SanadBll.Add(entity, lstDetail, db))
                return true;
            else
            {
                // Callers of this class read res, so without this copy a failed add would give
                // them no reason for the failure.
                res = SanadBll.LastOperationResult;
                return false;
            }
        }

        /// <summary>
        /// The enum is narrowed to short before storage, and the current user's ID is passed along
        /// with it.
        /// </summary>
        public bool UpdateVaziatBargeh(int Bar_ID, VaziatBargeh vaziat, HesabdariDBDataContext db)
        {
            return AutoSanadDal.UpdateVaziatBargeh(Bar_ID, CurrentUser.ID, (short)vaziat, db);
        }

        public bool UpdateVaziatEstelakAmval(int CodeEstelakAmval, VaziatBargeh vaziat, HesabdariDBDataContext db)
        {
            if (CodeEstelakAmval == 0)
                return false;
            return false;
        }

        public bool UpdateVaziatUseProuductionKala(int CodeUseProductionKala, VaziatBargeh vaziat, HesabdariDBDataContext db)
        {
            if (CodeUseProductionKala == 0)
                return false;
            return false;

        }
        public bool UpdateVaziatDaryaftPardakht(int DaryaftPardakht_ID, VaziatBargeh vaziat, HesabdariDBDataContext db)
        {
            return AutoSanadDal.UpdateVaziatDaryaftPardakht(DaryaftPardakht_ID, CurrentUser.ID, (short)vaziat, db);
        }
        public bool UpdateVaziatSanadGardesheChek(int GardesheChek_ID, VaziatBargeh vaziat, HesabdariDBDataContext db)
        {
            return AutoSanadDal.UpdateVaziatSanadGardesheChek(GardesheChek_ID, CurrentUser.ID, (short)vaziat, db);
        }
        public bool UpdateVaziatTolid(Product entity, VaziatBargeh vaziat, HesabdariDBDataContext db)
        {
            // A null product returns false before the DAL is reached, so nothing is written.
            if (entity == null)
                return false;
            // The status is stored on the entity itself as an int, unlike the short used by the
            // other updates, and the caller's object keeps this change even if the DAL call fails.
            entity.Dom_ID_Vaziat = (int)vaziat;
            return AutoSanadDal.UpdateVaziatTolid(entity, db);
        }
        public bool UpdateVaziatAnbarGardani(int Code, VaziatBargeh vaziat, HesabdariDBDataContext db)
        {
            return false;

        }
        public bool UpdateVaziatHoghooghDastmozd(int Code, VaziatBargeh vaziat, HesabdariDBDataContext db)
        {
            return false;

        }
        public bool UpdateVaziatMohasebehHoghoogh(int Code, VaziatBargeh vaziat, HesabdariDBDataContext db)
        {
            if (Code == 0)
                return false;
            return false;

        }
        #endregion

    }
}
