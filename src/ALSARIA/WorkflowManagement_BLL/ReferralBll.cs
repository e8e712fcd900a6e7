/*
 * Stores and reads referrals (Refer records) of a matter through one ReferralDal, using the
 * caller's db context. Apart from Add, which assigns a free ID when ID is 0, every method forwards
 * its arguments unchanged. Callers therefore supply the date, time and date-time values for
 * completion and viewing themselves.
 */
using System;
using System.Collections.Generic;


using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_DAL;
using System.Linq.Expressions;
using ALSARIA.EntityView;

namespace ALSARIA.WorkflowManagement_BLL
{
    public class ReferralBll : BLL
    {
        ReferralDal dalReferral;

        #region Constructors

        public ReferralBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dalReferral = new ReferralDal();
        }

        #endregion

        #region Implementation


        /// <summary>
        /// An ID that is already set is kept; only 0 triggers FindFreeID.
        /// </summary>
        public bool Add(Refer entity, HesabdariDBDataContext db)
        {
            if (entity.ID == 0)
                entity.ID = dalReferral.FindFreeID(db);
            return dalReferral.Add(entity, db);
        }

        public bool Update(Refer entity, HesabdariDBDataContext db)
        {
            return dalReferral.Update(entity, db);
        }



        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return dalReferral.Delete(id, db);
        }


        public List<Refer> GetAllView(HesabdariDBDataContext db)
        {
            return dalReferral.GetAllView(db);
        }

        public List<Refer> GetByMat_ID(long Mat_ID, HesabdariDBDataContext db)
        {
            return dalReferral.GetByMat_ID(Mat_ID, db);
        }

        public Refer GetByID(long id, HesabdariDBDataContext db)
        {
            return dalReferral.GetByID(id, db);
        }

        /// <summary>
        /// The completion date (int), time (Int16) and date-time string are all forwarded as given.
        /// Callers build them from the same moment, along with the receiving user's ID.
        /// </summary>
        public bool Done(long ID, int date, Int16 time, string dateTime, int Kar_ID_reciever, HesabdariDBDataContext db)
        {
            return dalReferral.Done(ID, date, time, dateTime, Kar_ID_reciever, db);
        }

        public bool UpdateComment(Int64 Ref_ID, string comment, HesabdariDBDataContext db)
        {
            return dalReferral.UpdateComment(Ref_ID, comment, db);
        }

        /// <summary>
        /// Follows the same pattern as Done, but for the viewing time, keyed by the referral ID.
        /// </summary>
        public bool SetViewDateTime(long ID, int viewdate, Int16 viewtime, string viewdateTime, HesabdariDBDataContext db)
        {
            return dalReferral.SetViewDateTime(ID, viewdate, viewtime, viewdateTime, db);
        }

        /// <summary>
        /// Returns view rows for one matter's referrals, whereas GetByMat_ID returns the Refer
        /// entities themselves.
        /// </summary>
        public List<ReferView> GetReferView(long Mat_ID,HesabdariDBDataContext db)
        {
            return dalReferral.GetReferView(Mat_ID,db);
        }

        /// <summary>
        /// بدست آوردن تعداد کل گردش کاری یک موضوع برای نمایش در گزارشات
        /// </summary>
        /// <param name="Mat_ID"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public int GetCountReferByMat_ID(long Mat_ID,HesabdariDBDataContext db)
        {
            return dalReferral.GetCountReferByMat_ID(Mat_ID, db);
        }
        #endregion

    }
}
