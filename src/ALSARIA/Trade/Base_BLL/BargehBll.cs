// Base of the invoice BLLs (sale, purchase, returns, goods balancing, gold...): the members its subclasses and forms call, written from those callers.
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Base_BLL.Dal;
using ALSARIA.Common_BLL;
using ALSARIA.Treasury_BLL;
using ALSARIA.Utility;
using System.Collections.Generic;
using System;
using System.Linq;

namespace ALSARIA.Trade.Base_BLL
{
    public partial class BargehBll : BLL
    {
        protected NoeBargeh noeBargeh;
        private readonly BargehDal bargehDal;

        /// <summary>The error the goods balancing BLLs (119) throw after setting res: a new HiException over res each time.</summary>
        protected HiException hiex => new HiException(res);

        public BargehBll(CurrentUserView currentUser, NoeBargeh noeBargeh) : base(currentUser)
        {
            this.noeBargeh = noeBargeh;
            bargehDal = new BargehDal(currentUser, noeBargeh);
        }

        public Bargeh GetByID(int id, HesabdariDBDataContext db) => bargehDal.GetByID(id, db);

        /// <summary>The slip with this id, read on a context of the connection's database (the pre-invoice form loads it so).</summary>
        public Bargeh GetByID(int id, System.Data.SqlClient.SqlConnection cnn)
        {
            using (var db = new HesabdariDBDataContext(cnn.ConnectionString))
                return bargehDal.GetByID(id, db);
        }

        /// <summary>Header checks every slip passes before it is saved: a valid date, a fiscal cycle and a fiscal unit (res tells which failed).</summary>
        protected bool Validate(Bargeh entity)
        {
            if (entity == null || entity.Tarikh == 0 || !PersianNowDate.IsValidDate(entity.Tarikh))
            {
                res.FarsiMessage = "تاریخ برگه معتبر نیست"; res.IsSuccess = false;
                return false;
            }
            if (entity.FC_ID <= 0 || entity.Pro_ID_VahedMali <= 0)
            {
                res.FarsiMessage = "سال مالی و واحد مالی برگه باید بدرستی مشخص گردد"; res.IsSuccess = false;
                return false;
            }
            return true;
        }

        /// <summary>The slip of this kind with this code in cycle fcId and fiscal unit orgId (0: any unit); null when there is none.</summary>
        public Bargeh GetByCode(int fcId, int orgId, int code, HesabdariDBDataContext db)
        {
            short n = (short)noeBargeh;
            int id = db.Bargehs.Where(c => c.Dom_ID_Noe == n && c.FC_ID == fcId && c.Code == code && (orgId == 0 || c.Pro_ID_VahedMali == orgId))
                               .Select(c => c.ID).FirstOrDefault();
            return id == 0 ? null : bargehDal.GetByID(id, db);
        }

        /// <summary>The slip of this kind with this id whose customer is tafIdMoshtari (0: any customer); null when there is none.</summary>
        public Bargeh GetByID(int id, long tafIdMoshtari, HesabdariDBDataContext db)
        {
            var b = bargehDal.GetByID(id, db);
            if (b == null || b.Dom_ID_Noe != (short)noeBargeh || (tafIdMoshtari > 0 && b.Taf_ID_Moshtari != tafIdMoshtari)) return null;
            return b;
        }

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

        /// <summary>The invoice's fiscal cycle and unit must be chosen, the cycle open and of the invoice's year.</summary>
        protected void CheckFinanceCycle(Bargeh entity, HesabdariDBDataContext db)
        {
            if (entity.FC_ID == 0)
            {
                res.FarsiMessage = "سال مالی خود را انتخاب کنید";
                throw new HiException(res);
            }
            if (entity.Pro_ID_VahedMali <= 0)
            {
                res.FarsiMessage = "واحد مالی خود را انتخاب کنید";
                throw new HiException(res);
            }
            var financeCycleBll = new Finance_CycleBll(CurrentUser);
            if (!financeCycleBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = financeCycleBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }
            if (financeCycleBll.GetByID(entity.FC_ID, db).Code != PersianNowDate.getYear(entity.Tarikh))
            {
                res.FarsiMessage = "سال مالی مربوط به تاریخ سند با سال مالی ثبت شده برای سند یکسان نمی باشد";
                throw new HiException(res);
            }
        }

        /// <summary>Fills the user, time, kind and state defaults of an invoice; a missing date is refused.</summary>
        protected void SetValue(Bargeh a, NoeBargeh noe)
        {
            if (a.Tarikh <= 0)
            {
                res.FarsiMessage = FarsiMessages.TarikhEshtebahAst;
                throw new HiException(res);
            }
            if (a.Kar_ID == 0)
                a.Kar_ID = CurrentUser.ID;
            if (a.Saat <= 0)
                a.Saat = PersianNowDate.NowTimeInt();
            a.Dom_ID_Noe = (short)noe;
            a.TarikhSabt = PersianNowDate.NowInt();
            a.SaatSabt = PersianNowDate.NowTimeInt();
            a.Dom_ID_Vaziat = (short)VaziatBargeh.Sabt;
        }

        /// <summary>
        /// An invoice's receipts (Daryaft: the customer is credited) or payments (Pardakht: the
        /// supplier is debited): each row takes the invoice's cycle, unit, project, contractor and
        /// matter, a free ID and a code of its row kind (offsets count the rows of this call, which
        /// the database does not hold yet); a cheque gets its first turnover row.
        /// </summary>
        protected List<DaryaftPardakht> PrepareDaryaftPardakht(Bargeh entity, List<DaryaftPardakht> rows, NoeBargehDaryaftPardakht noe, HesabdariDBDataContext db)
        {
            var result = new List<DaryaftPardakht>();
            if (rows == null)
                return result;
            DaryaftPardakhtBll rowBll = noe == NoeBargehDaryaftPardakht.Pardakht
                ? (DaryaftPardakhtBll)new BargehPardakhtBll(CurrentUser) : new BargehDaryaftBll(CurrentUser);
            int firstId = rowBll.FindFreeID(db);
            var codeOffsets = new Dictionary<short, int>();
            int ind = 0;
            foreach (DaryaftPardakht item in rows)
            {
                item.FC_ID = entity.FC_ID;
                item.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
                item.PP_ID = entity.PP_ID;
                item.Con_ID = entity.Con_ID;
                item.Mat_ID = entity.Mat_ID;
                if (noe == NoeBargehDaryaftPardakht.Pardakht)
                    item.Taf_ID_BedehKar = entity.Taf_ID_Moshtari;
                else
                    item.Taf_ID_BestanKar = entity.Taf_ID_Moshtari;
                if (item.Tarikh <= 0)
                    item.Tarikh = entity.Tarikh;
                if (item.Dom_ID_NoeMaster <= 0)
                    item.Dom_ID_NoeMaster = (short)noe;
                if (item.Kar_ID == 0)
                    item.Kar_ID = CurrentUser.ID;
                item.TarikhSabt = PersianNowDate.NowInt();
                item.SaatSabt = PersianNowDate.NowTimeInt();
                item.Guid = Guid.NewGuid().ToString();
                if (item.ID == 0)
                    item.ID = firstId + ind;
                short detail = item.Dom_ID_NoeDetail.GetValueOrDefault();
                if (item.Code == 0)
                {
                    codeOffsets.TryGetValue(detail, out int offset);
                    item.Code = rowBll.FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, (NoeDetailDaryaftPardakht)detail, db) + offset;
                    codeOffsets[detail] = offset + 1;
                }
                if (!rowBll.validate(item))
                {
                    res.FarsiMessage = FarsiMessages.KhataDarEtelaatVared;
                    throw new HiException(res);
                }
                item.GardesheCheks = new List<GardesheChek>();
                if (detail == (short)NoeDetailDaryaftPardakht.ChekDaryafti || detail == (short)NoeDetailDaryaftPardakht.Chek
                    || detail == (short)NoeDetailDaryaftPardakht.Cheki_Sadereh)
                {
                    if (item.Dom_ID_VaziatChek.GetValueOrDefault() <= 0)
                        item.Dom_ID_VaziatChek = (short)(noe == NoeBargehDaryaftPardakht.Pardakht ? VaziatChek.Pas_Nashodeh : VaziatChek.Mojood);
                    item.GardesheCheks.Add(new GardesheChek
                    {
                        Kar_ID = CurrentUser.ID,
                        Saat = PersianNowDate.NowTimeInt(),
                        TarikhSabt = PersianNowDate.NowInt(),
                        Tarikh = item.Tarikh,
                        DaryaftPardakht_ID = item.ID,
                        Dom_ID_Vaziat = item.Dom_ID_VaziatChek.Value,
                        FC_ID = entity.FC_ID,
                        Pro_ID_VahedMali = entity.Pro_ID_VahedMali,
                        Taf_ID_BedehKar = item.Taf_ID_BedehKar,
                        Taf_ID_BestanKar = item.Taf_ID_BestanKar,
                        Mat_ID = entity.Mat_ID,
                        IsFirst = true,
                        Guid = Guid.NewGuid().ToString(),
                    });
                }
                result.Add(Clones.Clone(item));
                ind++;
            }
            return result;
        }

        /// <summary>Deletes an invoice with its lines, properties and receipt/payment rows; no voucher may refer to it.</summary>
        protected bool DeleteFactor(int id, HesabdariDBDataContext db)
        {
            CanEditOrDeleteAuthorizedUsers(id, db);
            if (db.VoucherRefrenceIDs.Any(c => c.Bar_ID == id && c.Vou_ID > 0))
            {
                res.FarsiMessage = FarsiMessages.AmaliatSanadDarad;
                throw new HiException(res);
            }
            var rowBll = new BargehDaryaftBll(CurrentUser);
            foreach (var item in rowBll.GetByBar_ID(id, db))
                rowBll.Delete(item.ID, false, false, (NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail.GetValueOrDefault(), db);
            bargehDal.Delete("", id, db);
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
