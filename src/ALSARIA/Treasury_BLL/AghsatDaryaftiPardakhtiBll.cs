// Installments received and paid (اقساط دریافتی / پرداختی): the members 082 frmAghsaatAdd calls
// (Add per installment row, Update of one row, GetByID), written from that caller.
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;

namespace ALSARIA.Treasury_BLL
{
    public class AghsatDaryaftiPardakhtiBll : BLL
    {
        public AghsatDaryaftiPardakhtiBll(CurrentUserView currentUser) : base(currentUser) { }

        public Aghsat GetByID(int id, HesabdariDBDataContext db) => db.Aghsats.FirstOrDefault(c => c.ID == id);

        private bool validate(Aghsat entity)
        {
            if (entity.Taf_ID_Moshtari <= 0)
            {
                res.FarsiMessage = FarsiMessages.CodeTafsiliTaeenNashodeh;
                return false;
            }
            if (entity.Mablagh <= 0)
            {
                res.FarsiMessage = FarsiMessages.MablaghVaredNashode;
                return false;
            }
            return true;
        }

        /// <summary>Saves one installment row: a free ID, the creator and the registration time.</summary>
        public bool Add(Aghsat entity, HesabdariDBDataContext db)
        {
            if (!validate(entity))
                return false;
            if (entity.ID == 0)
                entity.ID = (db.Aghsats.Max(c => (int?)c.ID) ?? 0) + 1;
            if (entity.Use_ID_Creator == 0)
                entity.Use_ID_Creator = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = PersianNowDate.NowTimeInt();
            db.Aghsats.Add(entity);
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Writes back one installment row. checkSettled refuses a row already settled or turned
        /// into a receipt/payment slip.
        /// </summary>
        public bool Update(Aghsat entity, bool checkSettled, HesabdariDBDataContext db)
        {
            var saved = GetByID(entity.ID, db);
            if (saved == null)
            {
                res.FarsiMessage = FarsiMessages.BargehParentVojoodNadarad;
                return false;
            }
            if (checkSettled && (saved.DaryaftPardakht_ID != null || saved.Dom_ID_Vaziat == (short)VaziatGhest.PardakhtShodeh))
            {
                res.FarsiMessage = FarsiMessages.AmaliatSanadDarad;
                return false;
            }
            if (!validate(entity))
                return false;
            db.Entry(saved).CurrentValues.SetValues(entity);
            db.SaveChanges();
            return true;
        }
    }
}
