// Cheque turnover (گردش چک): each move of a received or paid cheque is one GardesheChek row, and the
// cheque row (DaryaftPardakht.Dom_ID_VaziatChek) takes the move's state. Written from the callers in
// 040, 082 (cheque forms) and 033 (due cheques passed at start).
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Treasury_BLL
{
    public class GardesheChekBll : BLL
    {
        public GardesheChekBll(CurrentUserView currentUser) : base(currentUser) { }

        /// <summary>The cheque's turnover rows, oldest first.</summary>
        public List<GardesheChek> GetGardeshChek(int daryaftPardakhtId, HesabdariDBDataContext db)
            => db.GardesheCheks.Where(c => c.DaryaftPardakht_ID == daryaftPardakhtId).OrderBy(c => c.ID).ToList();

        /// <summary>
        /// Records one move of a cheque: the row takes a free ID, the cheque's fiscal cycle, unit and
        /// matter where it has none, the user and registration time; the cheque takes the row's state.
        /// A cheque already passed, cashed or deleted moves no more.
        /// </summary>
        public bool AddGardesh(GardesheChek entity, HesabdariDBDataContext db)
        {
            var cheque = db.DaryaftPardakhts.FirstOrDefault(c => c.ID == entity.DaryaftPardakht_ID);
            if (cheque == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            var last = GetGardeshChek(cheque.ID, db).LastOrDefault();
            if (last != null && (last.Dom_ID_Vaziat == (short)VaziatChek.PassShodeh || last.Dom_ID_Vaziat == (short)VaziatChek.Deleted
                                 || last.Dom_ID_Vaziat == (short)VaziatChek.NaghdShodanChek))
            {
                res.FarsiMessage = FarsiMessages.AmaliatSanadDarad;
                throw new HiException(res);
            }
            if (entity.Tarikh <= 0)
            {
                res.FarsiMessage = FarsiMessages.TarikhEshtebahAst;
                throw new HiException(res);
            }
            if (entity.FC_ID == 0) entity.FC_ID = cheque.FC_ID;
            if (entity.Pro_ID_VahedMali == 0) entity.Pro_ID_VahedMali = cheque.Pro_ID_VahedMali;
            if (entity.Mat_ID == 0) entity.Mat_ID = cheque.Mat_ID;
            if (entity.Kar_ID == 0) entity.Kar_ID = CurrentUser.ID;
            if (entity.Saat == 0) entity.Saat = PersianNowDate.NowTimeInt();
            entity.TarikhSabt = PersianNowDate.NowInt();
            if (string.IsNullOrEmpty(entity.Guid)) entity.Guid = System.Guid.NewGuid().ToString();
            db.GardesheCheks.Add(entity);
            cheque.Dom_ID_VaziatChek = entity.Dom_ID_Vaziat;
            db.SaveChanges();
            return true;
        }

        /// <summary>Collect (پاس): the cheque is paid by the bank.</summary>
        public bool PassKardanChek(GardesheChek entity, HesabdariDBDataContext db) => AddGardesh(entity, db);

        /// <summary>Spend a received cheque to a third party (خرج چک).</summary>
        public bool KharjChek(GardesheChek entity, HesabdariDBDataContext db) => AddGardesh(entity, db);

        public bool BargashtBeMoshtari(GardesheChek entity, HesabdariDBDataContext db) => AddGardesh(entity, db);

        public bool BargashtZadanChek(GardesheChek entity, HesabdariDBDataContext db) => AddGardesh(entity, db);

        public bool NaghdShodanChekBarghashti(GardesheChek entity, HesabdariDBDataContext db) => AddGardesh(entity, db);

        public bool PasDadanChekBarghashti(GardesheChek entity, HesabdariDBDataContext db) => AddGardesh(entity, db);

        public bool MojoodKardanChekKharjShodeh(GardesheChek entity, HesabdariDBDataContext db) => AddGardesh(entity, db);

        public bool DaryaftNaghdiAzMoshtari(GardesheChek entity, HesabdariDBDataContext db) => AddGardesh(entity, db);

        /// <summary>
        /// Whether the received cheque may move to the given state (frmChekDaryaftiView asks before each
        /// move): not when it is missing, already stands in that state, or its last move ended it
        /// (passed, cashed, deleted), the same end AddGardesh keeps.
        /// </summary>
        public bool GetChekStatusDaryafti(int daryaftPardakhtId, VaziatChek vaziat, HesabdariDBDataContext db)
        {
            var cheque = db.DaryaftPardakhts.FirstOrDefault(c => c.ID == daryaftPardakhtId);
            if (cheque == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            var last = GetGardeshChek(daryaftPardakhtId, db).LastOrDefault();
            if (cheque.Dom_ID_VaziatChek == (short)vaziat || (last != null && (last.Dom_ID_Vaziat == (short)VaziatChek.PassShodeh
                || last.Dom_ID_Vaziat == (short)VaziatChek.Deleted || last.Dom_ID_Vaziat == (short)VaziatChek.NaghdShodanChek)))
            {
                res.FarsiMessage = FarsiMessages.AmaliatSanadDarad;
                return false;
            }
            return true;
        }

        /// <summary>Removes every move of the received cheque but its first row; the cheque goes back to the first row's state.</summary>
        public bool DeleteAllGardeshChekDaryafti(int daryaftPardakhtId, HesabdariDBDataContext db)
        {
            var rows = GetGardeshChek(daryaftPardakhtId, db);
            var first = rows.FirstOrDefault(c => c.IsFirst) ?? rows.FirstOrDefault();
            db.GardesheCheks.RemoveRange(rows.Where(c => c != first));
            var cheque = db.DaryaftPardakhts.First(c => c.ID == daryaftPardakhtId);
            cheque.Dom_ID_VaziatChek = first != null ? first.Dom_ID_Vaziat : (short)VaziatChek.Mojood;
            db.SaveChanges();
            return true;
        }

        /// <summary>Removes the last move of the received cheque (never its first row); the cheque takes the state of the move before it.</summary>
        public bool DeleteEndGardeshChekDaryafti(int daryaftPardakhtId, HesabdariDBDataContext db)
        {
            var rows = GetGardeshChek(daryaftPardakhtId, db);
            var last = rows.LastOrDefault();
            if (last == null || last.IsFirst || rows.Count < 2)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            db.GardesheCheks.Remove(last);
            db.DaryaftPardakhts.First(c => c.ID == daryaftPardakhtId).Dom_ID_VaziatChek = rows[rows.Count - 2].Dom_ID_Vaziat;
            db.SaveChanges();
            return true;
        }
    }
}
