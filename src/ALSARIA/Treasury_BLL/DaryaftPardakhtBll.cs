// Base of the receipt and payment BLLs (cheques, transfers, expense and income slips): the members its subclasses call, written from those callers.
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Treasury_DAL;
using ALSARIA.Utility;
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

        public int FindFreeID(HesabdariDBDataContext db) => daryaftPardakhtDal.FindFreeID(db);

        /// <summary>Rows of a slip (an invoice's receipts or payments) by its Bar_ID.</summary>
        public List<DaryaftPardakht> GetByBar_ID(int barId, HesabdariDBDataContext db)
            => db.DaryaftPardakhts.Where(c => c.Bar_ID == barId).OrderBy(c => c.ID).ToList();

        /// <summary>Rows that an invoice made: the invoice's rows of this slip kind.</summary>
        public List<DaryaftPardakht> GetByCodeBargehParent(int barId, HesabdariDBDataContext db)
        {
            short noe = (short)noeBargehDaryaftPardakht;
            return db.DaryaftPardakhts.Where(c => c.Bar_ID == barId && c.Dom_ID_NoeMaster == noe).OrderBy(c => c.ID).ToList();
        }

        /// <summary>Rows made from another row (CodeDaryaftPardakhtParent).</summary>
        public List<DaryaftPardakht> GetByCodeParent(int parentId, HesabdariDBDataContext db)
            => db.DaryaftPardakhts.Where(c => c.CodeDaryaftPardakhtParent == parentId).OrderBy(c => c.ID).ToList();

        /// <summary>The cheque's turnover rows, oldest first.</summary>
        public List<GardesheChek> GetGardeshChek(int daryaftPardakhtId, HesabdariDBDataContext db)
            => new GardesheChekBll(CurrentUser).GetGardeshChek(daryaftPardakhtId, db);

        /// <summary>A row needs a date, a positive amount, its kind and an account (a received cheque entered from its list names its payer only).</summary>
        public bool validate(DaryaftPardakht item)
        {
            if (item == null || item.Tarikh <= 0)
            {
                res.FarsiMessage = FarsiMessages.TarikhEshtebahAst;
                return false;
            }
            if (item.Mablagh <= 0)
            {
                res.FarsiMessage = FarsiMessages.MablaghVaredNashode;
                return false;
            }
            if (item.Dom_ID_NoeDetail.GetValueOrDefault() <= 0 || (!item.Taf_ID_BedehKar.HasValue && !item.Taf_ID_BestanKar.HasValue))
            {
                res.FarsiMessage = FarsiMessages.KhataDarEtelaatVared;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves one row of this slip kind: a free ID and code when none is given, the creator,
        /// the registration time and, for a cheque, its first turnover row (IsFirst).
        /// </summary>
        public bool Add(DaryaftPardakht entity, NoeDetailDaryaftPardakht noeDetail, HesabdariDBDataContext db)
        {
            if (entity.Dom_ID_NoeMaster <= 0)
                entity.Dom_ID_NoeMaster = (short)noeBargehDaryaftPardakht;
            if (entity.Dom_ID_NoeDetail.GetValueOrDefault() <= 0)
                entity.Dom_ID_NoeDetail = (short)noeDetail;
            if (entity.FC_ID == 0 && CurrentUser.Current != null)
                entity.FC_ID = CurrentUser.Current.FC_ID;
            if (entity.Pro_ID_VahedMali == 0 && CurrentUser.Current != null)
                entity.Pro_ID_VahedMali = CurrentUser.Current.Pro_ID_VahedMali;
            if (!validate(entity))
                throw new HiException(res);
            if (entity.ID == 0)
                entity.ID = daryaftPardakhtDal.FindFreeID(db);
            else if (daryaftPardakhtDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            var detail = (NoeDetailDaryaftPardakht)entity.Dom_ID_NoeDetail.Value;
            // Codes run per the row's own slip kind (a form may save another kind than this BLL's).
            var rows = new DaryaftPardakhtDal(CurrentUser, (NoeBargehDaryaftPardakht)entity.Dom_ID_NoeMaster).Query(entity.FC_ID, entity.Pro_ID_VahedMali, detail, db);
            if (entity.Code == 0)
                entity.Code = (rows.Max(c => (int?)c.Code) ?? 0) + 1;
            else if (rows.Any(c => c.Code == entity.Code))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            if (entity.Kar_ID == 0)
                entity.Kar_ID = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = PersianNowDate.NowTimeInt();
            if (string.IsNullOrEmpty(entity.Guid))
                entity.Guid = System.Guid.NewGuid().ToString();
            bool isCheque = detail == NoeDetailDaryaftPardakht.ChekDaryafti || detail == NoeDetailDaryaftPardakht.Chek
                            || detail == NoeDetailDaryaftPardakht.Cheki_Sadereh || detail == NoeDetailDaryaftPardakht.ChekPardakhtiBank;
            if (isCheque && entity.Dom_ID_VaziatChek.GetValueOrDefault() <= 0)
                entity.Dom_ID_VaziatChek = (short)(noeBargehDaryaftPardakht == NoeBargehDaryaftPardakht.Pardakht ? VaziatChek.Pas_Nashodeh : VaziatChek.Mojood);
            daryaftPardakhtDal.Add(entity, db);
            if (isCheque && !db.GardesheCheks.Any(c => c.DaryaftPardakht_ID == entity.ID))
            {
                new GardesheChekBll(CurrentUser).AddGardesh(new GardesheChek
                {
                    DaryaftPardakht_ID = entity.ID,
                    Tarikh = entity.Tarikh,
                    Dom_ID_Vaziat = entity.Dom_ID_VaziatChek.Value,
                    Taf_ID_BedehKar = entity.Taf_ID_BedehKar,
                    Taf_ID_BestanKar = entity.Taf_ID_BestanKar,
                    Mat_ID = entity.Mat_ID,
                    IsFirst = true,
                }, db);
            }
            UpdateAkharinFaaliat(entity, db);
            res.FarsiMessage = FarsiMessages.BargehSabtShod;
            return true;
        }

        public bool Update(DaryaftPardakht entity, NoeDetailDaryaftPardakht noeDetail, HesabdariDBDataContext db)
        {
            CanEditOrDeleteAuthorizedUsers(entity.ID, db);
            if (!validate(entity))
                throw new HiException(res);
            daryaftPardakhtDal.Update("", entity, db);
            UpdateAkharinFaaliat(entity, db);
            return true;
        }

        /// <summary>
        /// Deletes a row with its cheque turnover. checkVoucher refuses a row a voucher refers to;
        /// checkTurnover refuses a cheque that has moved past its first turnover row.
        /// </summary>
        public bool Delete(int id, bool checkVoucher, bool checkTurnover, NoeDetailDaryaftPardakht noeDetail, HesabdariDBDataContext db)
        {
            CanEditOrDeleteAuthorizedUsers(id, db);
            if (checkVoucher && db.VoucherRefrenceIDs.Any(c => c.DaryaftPardakht_ID == id))
            {
                res.FarsiMessage = FarsiMessages.AmaliatSanadDarad;
                throw new HiException(res);
            }
            var turnover = db.GardesheCheks.Where(c => c.DaryaftPardakht_ID == id).ToList();
            if (checkTurnover && turnover.Any(c => !c.IsFirst))
            {
                res.FarsiMessage = FarsiMessages.AmaliatSanadDarad;
                throw new HiException(res);
            }
            db.GardesheCheks.RemoveRange(turnover);
            db.SaveChanges();
            return daryaftPardakhtDal.Delete("", id, db);
        }

        /// <summary>Deletes a cash row (frmVajheNaghdDaryaftAdd/PardakhtAdd): as above, its cheque turnover checked too.</summary>
        public bool Delete(int id, bool checkVoucher, NoeDetailDaryaftPardakht noeDetail, HesabdariDBDataContext db)
            => Delete(id, checkVoucher, true, noeDetail, db);

        /// <summary>The voucher that refers to a slip row (VoucherRefrenceID.DaryaftPardakht_ID), or null when none does.</summary>
        public Voucher GetVoucher(int id, HesabdariDBDataContext db)
            => (from r in db.VoucherRefrenceIDs
                join vou in db.Vouchers on r.Vou_ID equals vou.ID
                where r.DaryaftPardakht_ID == (int?)id
                select vou).FirstOrDefault();

        /// <summary>Sets a cheque's state (DaryaftPardakht.Dom_ID_VaziatChek); the turnover row is GardesheChekBll's.</summary>
        public bool UpdateVaziatCheck(int id, VaziatChek vaziat, HesabdariDBDataContext db)
        {
            var cheque = daryaftPardakhtDal.GetByID(id, db);
            if (cheque == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            cheque.Dom_ID_VaziatChek = (short)vaziat;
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
