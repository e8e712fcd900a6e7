// Base of the receipt and payment BLLs (cheques, transfers, expense and income slips): the members its subclasses call, written from those callers.
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Treasury_DAL;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Treasury_BLL
{
    public class DaryaftPardakhtBll : BLL
    {
        protected NoeBargehDaryaftPardakht noeBargehDaryaftPardakht;
        private readonly DaryaftPardakhtDal daryaftPardakhtDal;

        public DaryaftPardakhtBll(CurrentUserView currentUser, NoeBargehDaryaftPardakht noe) : base(currentUser)
        {
            noeBargehDaryaftPardakht = noe;
            daryaftPardakhtDal = new DaryaftPardakhtDal(currentUser, noe);
        }

        public DaryaftPardakht GetByID(int id, HesabdariDBDataContext db) => daryaftPardakhtDal.GetByID(id, db);

        /// <summary>Codes run per slip kind, row kind, fiscal cycle and fiscal unit.</summary>
        public int FindFreeCode(int fcId, int proIdVahedMali, NoeDetailDaryaftPardakht noeDetail, HesabdariDBDataContext db)
            => (daryaftPardakhtDal.Query(fcId, proIdVahedMali, noeDetail, db).Max(c => (int?)c.Code) ?? 0) + 1;

        public bool ExistsCode(int fcId, int proIdVahedMali, int code, NoeDetailDaryaftPardakht noeDetail, HesabdariDBDataContext db)
            => daryaftPardakhtDal.Query(fcId, proIdVahedMali, noeDetail, db).Any(c => c.Code == code);

        public List<DaryaftPardakht> GetByCode(int fcId, int proIdVahedMali, int code, NoeDetailDaryaftPardakht noeDetail, HesabdariDBDataContext db)
            => daryaftPardakhtDal.Query(fcId, proIdVahedMali, noeDetail, db).Where(c => c.Code == code).ToList();

        /// <summary>The slip must still stand in the database before it is edited or deleted.</summary>
        public bool CanEditOrDeleteAuthorizedUsers(int id, HesabdariDBDataContext db)
        {
            if (daryaftPardakhtDal.GetByID(id, db) == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            return true;
        }

        /// <summary>Stamps the last activity date of the slip's debit and credit accounts.</summary>
        public bool UpdateAkharinFaaliat(DaryaftPardakht entity, HesabdariDBDataContext db)
        {
            var ids = new[] { entity.Taf_ID_BedehKar, entity.Taf_ID_BestanKar, entity.Taf_ID }
                .Where(c => c.HasValue).Select(c => c.Value).Distinct().ToList();
            foreach (var taf in db.Tafsilis.Where(c => ids.Contains(c.ID)))
                taf.TarikhAkharinFaaliat = entity.Tarikh;
            db.SaveChanges();
            return true;
        }

        /// <summary>Short and commission licences keep at most 50 slips of a kind (as PeopleBll caps people).</summary>
        public void CheckCountOfLicenseType(HesabdariDBDataContext db)
        {
            NoeGhofl noe = new SystemActivationBll(CurrentUser).GetLicenceType(db);
            if (noe != NoeGhofl.Short && noe != NoeGhofl.Karmozdi)
                return;
            if (db.DaryaftPardakhts.Count(c => c.Dom_ID_NoeMaster == (short)noeBargehDaryaftPardakht) > 50)
            {
                res.FarsiMessage = string.Format(FarsiMessages.SystemCodeGhoflIsShort, noe == NoeGhofl.Short ? "نسخه کوتاه" : "نسخه حق العمل کاری");
                throw new HiException(res);
            }
        }
    }
}
