/*
 * Work calendars of the time card (تقویم), numbered by id and code, written through TaghvimDal.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.TimeCard_DAL;
using ALSARIA.Utility;

namespace ALSARIA.TimeCard_BLL
{
    /// <summary>
    /// Applies the rules for work calendars over TaghvimDal. Validate requires a title and stamps
    /// the user, date and time before Add or Update. Add always takes a fresh ID and fills a zero
    /// code with the next free one. Update keeps codes unique among other calendars. Delete removes
    /// the calendar's CalendarDetail days through TaghvimDetailDal before removing the calendar row
    /// itself.
    /// </summary>
    public class TaghvimBll : BLL
    {
        readonly TaghvimDal _dal;

        public TaghvimBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new TaghvimDal();
        }

        public bool Add(Calendar entity, HesabdariDBDataContext db)
        {
            Validate(entity);
            // Unlike the code, the ID is never taken from the caller; whatever ID the entity held
            // is overwritten.
            entity.ID = _dal.FindFreeID(db);
            if (entity.Code == 0)
                entity.Code = _dal.FindFreeCode(db);
            else if (_dal.ExistsCode(db, entity.Code))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            return _dal.Add(db, entity);
        }

        public bool Update(Calendar entity, HesabdariDBDataContext db)
        {
            Validate(entity);
            if (!_dal.Exists(db, entity.ID))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            var other = _dal.GetByCode(db, entity.Code);
            // A calendar that keeps its own code passes; only a code held by a different ID is
            // refused.
            if (other != null && other.ID != entity.ID)
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            return _dal.Update(db, entity);
        }

        /// <summary>The calendar's days go with it.</summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!_dal.Exists(db, id))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // The days go first, so no CalendarDetail rows are left with the Cal_ID of a removed
            // calendar. This step runs only after the existence check has passed.
            new TaghvimDetailDal().DeleteByCal_ID(db, id);
            return _dal.Delete(db, id);
        }

        public List<Calendar> GetAllView(HesabdariDBDataContext db)
        {
            return _dal.GetAllView(db);
        }

        public Calendar GetByID(HesabdariDBDataContext db, int id)
        {
            return _dal.GetByID(db, id);
        }

        void Validate(Calendar entity)
        {
            if (string.IsNullOrWhiteSpace(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.NameVaredNashode;
                throw new HiException(res);
            }
            entity.CodeKarbar = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (short)System.DateTime.Now.CastToPersianTime();
        }
    }
}
