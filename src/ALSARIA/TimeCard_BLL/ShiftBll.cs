/*
 * Shift rows of the time card (شیفت), numbered by id and code, written through ShiftDal.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.TimeCard_DAL;
using ALSARIA.Utility;

namespace ALSARIA.TimeCard_BLL
{
    /// <summary>
    /// Applies the business rules for shifts over ShiftDal, with each call on the caller's context.
    /// Add and Update first run Validate, which requires a title and stamps the user, date and
    /// time. Add then fills a zero ID or code with the DAL's next free value and rejects a nonzero
    /// value that is already taken. Update and Delete need the row to exist, and Update rejects a
    /// code held by another row. Every failure sets res.FarsiMessage and throws HiException.
    /// </summary>
    public class ShiftBll : BLL
    {
        readonly ShiftDal _dal;

        public ShiftBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new ShiftDal();
        }

        public bool Add(Shift entity, HesabdariDBDataContext db)
        {
            Validate(entity);
            // A nonzero ID is the caller's choice and is kept only when no shift has it yet. A
            // taken ID gives the same CodeTekrariAst message as a duplicate code.
            if (entity.ID == 0)
            {
                entity.ID = _dal.FindFreeID(db);
            }
            else if (_dal.Exists(db, entity.ID))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            if (entity.Code == 0)
            {
                entity.Code = _dal.FindFreeCode(db);
            }
            else if (_dal.ExistsCode(db, entity.Code))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            return _dal.Add(db, entity);
        }

        public bool Update(Shift entity, HesabdariDBDataContext db)
        {
            // Validate runs before the existence check, so the passed entity is restamped even
            // when the update is then refused.
            Validate(entity);
            if (!_dal.Exists(db, entity.ID))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            var other = _dal.GetByCode(db, entity.Code);
            // Matching the same ID lets a shift keep its own code. Updating ID 3 with code 12
            // passes if code 12 is ID 3's or is unused, and fails if it belongs to ID 8.
            if (other != null && other.ID != entity.ID)
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            return _dal.Update(db, entity);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!_dal.Exists(db, id))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            return _dal.Delete(db, id);
        }

        public List<Shift> GetAllView(HesabdariDBDataContext db)
        {
            return _dal.GetAllView(db);
        }

        public Shift GetByID(HesabdariDBDataContext db, int id)
        {
            return _dal.GetByID(db, id);
        }

        public Shift GetByCode(HesabdariDBDataContext db, int code)
        {
            return _dal.GetByCode(db, code);
        }

        /// <summary>
        /// A title is required; the creator and registration time are the current ones.
        /// </summary>
        void Validate(Shift entity)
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
