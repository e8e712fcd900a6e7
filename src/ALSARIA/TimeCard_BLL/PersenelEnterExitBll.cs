/*
 * Enter/exit punches of personnel (ورود و خروج): from the time clock, from an Excel file or typed in;
 * each stamped with the user and time of registration and written through PersenelEnterExitDal.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.TimeCard_DAL;
using ALSARIA.Utility;

namespace ALSARIA.TimeCard_BLL
{
    /// <summary>
    /// Guards punch writes for PersenelEnterExitDal. Each Add and Update runs Validate first, which
    /// rejects a punch without a positive Taf_ID or Tarikh and then stamps it with the current
    /// user, date and time. Update and Delete first require the ID to exist. The remaining methods
    /// pass lookups straight to the DAL with the caller's context.
    /// </summary>
    public class PersenelEnterExitBll : BLL
    {
        readonly PersenelEnterExitDal _dal;

        public PersenelEnterExitBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new PersenelEnterExitDal();
        }

        public bool Add(PersenelEnterExit entity, HesabdariDBDataContext db)
        {
            Validate(entity);
            return _dal.Add(entity, db);
        }

        public bool Add(List<PersenelEnterExit> lst, HesabdariDBDataContext db)
        {
            // Every item is validated before the list goes to the DAL, so one bad punch throws
            // before any of the list is handed on for writing.
            foreach (var item in lst)
                Validate(item);
            return _dal.Add(lst, db);
        }

        public bool Update(PersenelEnterExit entity, HesabdariDBDataContext db)
        {
            if (!_dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // Validate runs after the existence check and overwrites the stamps, so an edited
            // punch carries the editing user and time.
            Validate(entity);
            return _dal.Update(entity, db);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!_dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            return _dal.Delete(id, db);
        }

        public PersenelEnterExit GetByID(int id, HesabdariDBDataContext db)
        {
            return _dal.GetByID(id, db);
        }

        public bool HasRecord(long tafId, int tarikh, short saat, HesabdariDBDataContext db)
        {
            return _dal.HasRecord(tafId, tarikh, saat, db);
        }

        public string GetEmploymentCodeByTaf_ID(long tafId, HesabdariDBDataContext db)
        {
            return _dal.GetEmploymentCodeByTaf_ID(tafId, db);
        }

        public List<PrescriptionPeopleInfo> GetByEmploymentCode(List<string> lstEmploymentCode, HesabdariDBDataContext db)
        {
            // A null list becomes an empty one, so the DAL always receives a list.
            return _dal.GetByEmploymentCode(lstEmploymentCode ?? new List<string>(), db);
        }

        /// <summary>
        /// A punch needs its person and date; the creator and registration time are the current ones.
        /// </summary>
        void Validate(PersenelEnterExit entity)
        {
            // Only the sign is checked here: any positive Taf_ID or Tarikh passes, whatever its
            // value.
            if (entity.Taf_ID <= 0)
            {
                res.FarsiMessage = FarsiMessages.CodeTafsiliTaeenNashodeh;
                throw new HiException(res);
            }
            if (entity.Tarikh <= 0)
            {
                res.FarsiMessage = FarsiMessages.TarikhEshtebahAst;
                throw new HiException(res);
            }
            // The stamps are written into the passed entity itself, so the caller's object carries
            // them after the call.
            entity.CodeKarbar = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (short)System.DateTime.Now.CastToPersianTime();
        }
    }
}
