/*
 * Keeps the list of score-weight assignments, each linking a customer detail to a score-weight
 * status, and sends all reads and writes to ScoreDal. Add and Update both check that the two ids
 * are set, reject a customer/weight pair that already exists, and set Dom_ID to the fixed row kind
 * before saving. Only Add runs the club activation check and allocates an ID. The inherited res
 * object carries the Farsi message: it is set before a HiException is thrown, or before true is
 * returned on success.
 */
using System.Collections.Generic;
using ALSARIA.Trade.CustomerClub_BLL.Dal;
using ALSARIA.Entity;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Authentication_BLL;

namespace ALSARIA.Trade.CustomerClub_BLL
{
    public class ScoreBll:BLL
    {
        private ScoreDal _scoreDal;
        public ScoreBll(ALSARIA.Entity.CurrentUserView currentUser) : base(currentUser)
        {
            _scoreDal = new ScoreDal();
        }

        #region InitGrid
        /// <summary>
        /// Column layout for the score-weight grid; the loop sets every column to width 100.
        /// </summary>
        public List<IntializeGrid> InitGridScore()
        {
            var result = new List<IntializeGrid>();
            result.Add(new IntializeGrid { NameEnglishCol = "CustomerDetail_Title", NameFarsiCol = "شرح مشتری" });
            result.Add(new IntializeGrid { NameEnglishCol = "NameScore", NameFarsiCol = "نام وزن امتیاز" });
            result.Add(new IntializeGrid { NameEnglishCol = "ScoreWeight", NameFarsiCol = "مقدار" });

            foreach (var item in result)
            {
                item.Width = 100;
            }
            return result;
        }
        #endregion

        public List<ScoreWeightView> GetAllView(HesabdariDBDataContext db)
        {
            return _scoreDal.GetAllView(db);
        }

        public OtherProperty GetByID(int id,HesabdariDBDataContext db)
        {
            // An id of zero or below fails here with the no-record message before the database is
            // queried; a positive id is passed to ScoreDal unchecked.
            if (id <= 0)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            return _scoreDal.GetByID(id, db);
        }

        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            // The club activation check runs first, before an ID is allocated or any field is
            // validated.
            new SystemActivationBll(CurrentUser).IsActiveCustomerClubSystem(db);

            // An ID of 0 marks a new record, so a free ID is taken from ScoreDal; an ID the caller
            // supplies is kept as it is.
            if (entity.ID == 0)
            {
                entity.ID= _scoreDal.FindFreeID(db);
            }

            // Both null and non-positive values are rejected, so the (int) casts in the Exists
            // call below never see null.
            if (entity.Dom_ID_Detail==null || entity.Dom_ID_Detail <= 0)
            {
                res.FarsiMessage = "مشتری را وارد کنید";
                throw new HiException(res);
            }

            if (entity.Dom_ID_Status == null || entity.Dom_ID_Status <= 0)
            {
                res.FarsiMessage = "وزن امتیاز را وارد کنید";
                throw new HiException(res);
            }

            // The third argument is 0 here and entity.ID in Update, so an edited record is not
            // counted as its own duplicate.
            if (_scoreDal.Exists((int)entity.Dom_ID_Detail, (int)entity.Dom_ID_Status, 0, db))
            {
                res.FarsiMessage = "برای این مشتری سیستم امتیاز دهی قبلا ایجاد شده است";
                throw new HiException(res);
            }

            // Dom_ID is overwritten whatever the caller sent, so every row saved here has the
            // score-assignment kind.
            entity.Dom_ID = (int)ALSARIA.Enums.NoeRadifProperties.امتیاز_دهی_مشتری;
            _scoreDal.Add(entity, db);

            res.FarsiMessage = FarsiMessages.RecordAdded;
            return true;
        } 

        public bool Update(OtherProperty entity,HesabdariDBDataContext db)
        {
            // Unlike Add, Update makes no activation check and allocates no ID; it validates the
            // same two ids.
            if (entity.Dom_ID_Detail == null || entity.Dom_ID_Detail <= 0)
            {
                res.FarsiMessage = "مشتری را وارد کنید";
                throw new HiException(res);
            }

            if (entity.Dom_ID_Status == null || entity.Dom_ID_Status <= 0)
            {
                res.FarsiMessage = "وزن امتیاز را وارد کنید";
                throw new HiException(res);
            }

            if (_scoreDal.Exists((int)entity.Dom_ID_Detail, (int)entity.Dom_ID_Status, entity.ID, db))
            {
                res.FarsiMessage = "برای این مشتری سیستم امتیاز دهی قبلا ایجاد شده است";
                throw new HiException(res);
            }

            entity.Dom_ID = (int)ALSARIA.Enums.NoeRadifProperties.امتیاز_دهی_مشتری;
            _scoreDal.Update(entity, db);

            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // The id goes straight to ScoreDal without validation, and the success message is
            // always set.
            _scoreDal.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }
    }
}
