/*
 * Validates and completes matter notes, then hands them to MatterNoteDal, which does all storage
 * on the HesabdariDBDataContext the caller passes in. Add and Update both run CheckEntity first,
 * so a note with an invalid Tarikh, a non-positive Saat or an empty Value raises a HiException
 * before any DAL call. Missing TarikhSabt, SaatSabt and Kar_ID_Creator are filled in from the
 * current time and user. Delete and the read methods pass straight through to the DAL.
 */
using ALSARIA.Entity;
using ALSARIA.WorkflowManagement_BLL.Models;
using ALSARIA.WorkflowManagement_DAL;
using System.Collections.Generic;

namespace ALSARIA.WorkflowManagement_BLL
{
    public class MatterNoteBll : BLL
    {
        private MatterNoteDal _dal;

        public MatterNoteBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _dal = new MatterNoteDal();
        }

        public bool Add(MatterNote entity, HesabdariDBDataContext db)
        {
            CheckEntity(entity, false);

            // An ID of 0 means none was given, so FindFreeID picks one from the same context. This
            // runs after validation, so a rejected note never triggers the lookup.
            if (entity.ID == 0)
            {
                entity.ID = _dal.FindFreeID(db);
            }

            return _dal.Add(entity, db);
        }

        public bool Update(MatterNote entity, HesabdariDBDataContext db)
        {
            CheckEntity(entity, true);

            return _dal.Update(entity, db);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return _dal.Delete(id, db);
        }

        public List<MatterNoteView> GetAllView(long matId, HesabdariDBDataContext db)
        {
            return _dal.GetAllView(matId, db);
        }

        public MatterNote GetByID(int id, HesabdariDBDataContext db)
        {
            return _dal.GetByID(id, db);
        }

        private void CheckEntity(MatterNote entity, bool isEdit)
        {
            if (!Utility.PersianNowDate.IsValidDate(entity.Tarikh))
            {
                res.FarsiMessage = Translator.Trans(2212);
                throw new HiException(res);
            }

            if (!(entity.Saat > 0))
            {
                res.FarsiMessage = Translator.Trans(2250);
                throw new HiException(res);
            }

            if (string.IsNullOrEmpty(entity.Value))
            {
                res.FarsiMessage = Translator.Trans(2286);
                throw new HiException(res);
            }

            // Zero or negative stamps are replaced, so callers may leave them unset. A positive
            // value from the caller is kept as given, on Update as well as on Add.
            if (!(entity.TarikhSabt > 0))
            {
                entity.TarikhSabt = Utility.PersianNowDate.NowInt();
            }

            if (!(entity.SaatSabt > 0))
            {
                entity.SaatSabt = (int)Utility.PersianNowDate.NowTimeInt();
            }

            if (!(entity.Kar_ID_Creator > 0))
            {
                entity.Kar_ID_Creator = CurrentUser.ID;
            }
        }
    }
}
