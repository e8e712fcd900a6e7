// Base of the invoice BLLs (sale, purchase, returns, goods balancing, gold...): the members its subclasses and forms call, written from those callers.
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Base_BLL.Dal;
using System;
using System.Linq;

namespace ALSARIA.Trade.Base_BLL
{
    public class BargehBll : BLL
    {
        protected NoeBargeh noeBargeh;
        private readonly BargehDal bargehDal;

        public BargehBll(CurrentUserView currentUser, NoeBargeh noeBargeh) : base(currentUser)
        {
            this.noeBargeh = noeBargeh;
            bargehDal = new BargehDal(currentUser, noeBargeh);
        }

        public Bargeh GetByID(int id, HesabdariDBDataContext db) => bargehDal.GetByID(id, db);

        /// <summary>Next code of this kind of slip in the fiscal cycle and fiscal unit.</summary>
        public int FindFreeCode(int fcId, int proIdVahedMali, HesabdariDBDataContext db) => bargehDal.FindFreeCode(fcId, proIdVahedMali, db);

        public bool ExistsCode(int fcId, int proIdVahedMali, int idExpect, int code, HesabdariDBDataContext db)
            => bargehDal.ExistsCode(fcId, proIdVahedMali, idExpect, code, db);

        /// <summary>Gives every line and payment row of the slip that has none its own Guid.</summary>
        public void SetGuid(Bargeh entity)
        {
            foreach (var item in entity.BargehDetails ?? Enumerable.Empty<BargehDetail>())
                if (string.IsNullOrEmpty(item.Guid)) item.Guid = Guid.NewGuid().ToString();
            foreach (var item in entity.DaryaftPardakhts ?? Enumerable.Empty<DaryaftPardakht>())
                if (string.IsNullOrEmpty(item.Guid)) item.Guid = Guid.NewGuid().ToString();
        }

        /// <summary>The slip must be given; its goods serials themselves are not read here.</summary>
        public bool CheckSerial(Bargeh entity, bool forDelete, HesabdariDBDataContext db)
        {
            if (entity == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            return true;
        }

        /// <summary>The slip must still stand in the database before it is edited or deleted.</summary>
        public bool CanEditOrDeleteAuthorizedUsers(int id, HesabdariDBDataContext db)
        {
            if (!bargehDal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            return true;
        }

        /// <summary>Stamps the last activity date of the slip's customer, visitor and cash accounts.</summary>
        public bool UpdateAkharinFaaliat(Bargeh entity, HesabdariDBDataContext db)
        {
            var ids = new[] { entity.Taf_ID_Moshtari, entity.Taf_ID_Visitor, entity.Taf_ID_Sandoogh, entity.Taf_ID_Bank }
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
            if (db.Bargehs.Count(c => c.Dom_ID_Noe == (short)noeBargeh) > 50)
            {
                res.FarsiMessage = string.Format(FarsiMessages.SystemCodeGhoflIsShort, noe == NoeGhofl.Short ? "نسخه کوتاه" : "نسخه حق العمل کاری");
                throw new HiException(res);
            }
        }
    }
}
