/*
 * Assigns shifts to a work group (ShiftWorkGroup) through ShiftWorkGroupDal; the shift and the group must exist.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.TimeCard_DAL;
using ALSARIA.Utility;

namespace ALSARIA.TimeCard_BLL
{
    /// <summary>
    /// Checks shift-to-group assignments before ShiftWorkGroupDal writes them. Validate requires
    /// both the referenced shift and the work group to exist, then stamps the user, date and time.
    /// Add always takes a new ID from the DAL, while Update and Delete first require the row to
    /// exist. GetByID and GetAllView pass straight through to the DAL.
    /// </summary>
    public class ShiftWorkGroupBll : BLL
    {
        readonly ShiftWorkGroupDal _dal;

        public ShiftWorkGroupBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new ShiftWorkGroupDal();
        }

        public bool Add(ShiftWorkGroup entity, HesabdariDBDataContext db)
        {
            Validate(entity, db);
            // Any ID set by the caller is replaced with the DAL's next free ID: the highest
            // existing ID plus one, or 1 when the table is empty.
            entity.ID = _dal.FindFreeID(db);
            return _dal.Add(db, entity);
        }

        public bool Update(ShiftWorkGroup entity, HesabdariDBDataContext db)
        {
            if (!_dal.Exists(db, entity.ID))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            Validate(entity, db);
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

        public ShiftWorkGroup GetByID(HesabdariDBDataContext db, int id)
        {
            return _dal.GetByID(db, id);
        }

        public List<ShiftWorkGroupView> GetAllView(HesabdariDBDataContext db, int wgId)
        {
            return _dal.GetAllView(db, wgId);
        }

        void Validate(ShiftWorkGroup entity, HesabdariDBDataContext db)
        {
            // Each lookup uses a new DAL instance on the same context. A missing shift and a
            // missing group both give NoRecordFound.
            if (new ShiftDal().GetByID(db, entity.Shi_ID) == null || new WorkGroupDal().GetByID(db, entity.WG_ID) == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            entity.CodeKarbar = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (short)System.DateTime.Now.CastToPersianTime();
        }
    }
}
