// The BLLs of the 163 screens that issue vouchers for treasury documents without one (صدور سند اسناد بدون
// سند), written from those screens: each lists its kind of document of the year, organisation and dates
// that no voucher names yet (TreasuryNoVoucherDal), as rows of the screen's model.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.TreasuryVoucher_BLL.Dal;
using ALSARIA.Finance.TreasuryVoucher_BLL.Models;

namespace ALSARIA.Finance.TreasuryVoucher_BLL
{
    /// <summary>Base of the treasury no-voucher BLLs: the slip kinds and the shared queries.</summary>
    public abstract class TreasuryNoVoucherBllBase : ALSARIA.Entity.BLL
    {
        /// <summary>
        /// TreasuryNoVoucherDal has no fields. Each BLL instance holds its own, and every query
        /// runs against the db that each call passes in.
        /// </summary>
        internal readonly TreasuryNoVoucherDal Dal = new TreasuryNoVoucherDal();
        /// <summary>
        /// These master kinds are passed to the DAL as noeMaster and compared with
        /// Dom_ID_NoeMaster, so they are held as short.
        /// </summary>
        protected const short Daryaft = (short)NoeBargehDaryaftPardakht.Daryaft, Pardakht = (short)NoeBargehDaryaftPardakht.Pardakht,
            Hazine = (short)NoeBargehDaryaftPardakht.Hazine, Havaleh = (short)NoeBargehDaryaftPardakht.Havaleh;
        /// <summary>
        /// These detail kinds go to Slips as noeDetail. Passing null instead, as the Havaleh and
        /// Hazine BLLs do, drops the detail filter and keeps every detail kind of that master.
        /// </summary>
        protected const short Chek = (short)NoeDetailDaryaftPardakht.Chek, Havale = (short)NoeDetailDaryaftPardakht.Havale, Vajh = (short)NoeDetailDaryaftPardakht.Vajh;
        protected TreasuryNoVoucherBllBase(CurrentUserView currentUser) : base(currentUser) { }

        /// <summary>
        /// This keeps only slips of detail kind Chek. The Select is part of the query and ToList
        /// runs it, so the Tarikh, Code order from Slips holds. A null Mablagh shows as 0 in both
        /// MablaghFi and Amount.
        /// </summary>
        protected List<ChequeNoVoucherModelView> Cheques(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, short noeMaster, HesabdariDBDataContext db)
        {
            return Dal.Slips(isCorporate, fcId, orgId, fromDate, toDate, noeMaster, Chek, db).Select(d => new ChequeNoVoucherModelView
            {
                ID = d.ID, RowNumber = d.Code, Tarikh = d.Tarikh, Serial = d.ShomarehSanad, MablaghFi = d.Mablagh ?? 0, Amount = d.Mablagh ?? 0,
                TankhahgrdanBankName = d.NameBank, HesabBankNo = d.ShomareHesab, Sharh = d.Sharh
            }).ToList();
        }

        /// <summary>
        /// This works like Cheques but for detail kind Havale. NameCity and Shenase are never
        /// assigned and stay null.
        /// </summary>
        protected List<HavalehNoVoucherModelView> Drafts(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, short noeMaster, HesabdariDBDataContext db)
        {
            return Dal.Slips(isCorporate, fcId, orgId, fromDate, toDate, noeMaster, Havale, db).Select(d => new HavalehNoVoucherModelView
            {
                ID = d.ID, Tarikh = d.Tarikh, ShomareHavaleh = d.ShomarehSanad, ShomareHesab = d.ShomareHesab, NameBank = d.NameBank,
                NameJari2 = d.NameSahebHesab, Mablag = d.Mablagh ?? 0, Price = d.Mablagh ?? 0
            }).ToList();
        }
    }

    /// <summary>
    /// The four cheque and draft BLLs differ only in the helper they call (Cheques or Drafts) and
    /// the master kind they pass: Daryaft for received, Pardakht for paid.
    /// </summary>
    public class ChequeDaryaftiNoVoucherBll : TreasuryNoVoucherBllBase
    {
        public ChequeDaryaftiNoVoucherBll(CurrentUserView currentUser) : base(currentUser) { }
        public List<ChequeNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
            => Cheques(isCorporate, fcId, orgId, fromDate, toDate, Daryaft, db);
    }

    public class ChequePardakhtiNoVoucherBll : TreasuryNoVoucherBllBase
    {
        public ChequePardakhtiNoVoucherBll(CurrentUserView currentUser) : base(currentUser) { }
        public List<ChequeNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
            => Cheques(isCorporate, fcId, orgId, fromDate, toDate, Pardakht, db);
    }

    public class HavalehDaryaftiNoVoucherBll : TreasuryNoVoucherBllBase
    {
        public HavalehDaryaftiNoVoucherBll(CurrentUserView currentUser) : base(currentUser) { }
        public List<HavalehNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
            => Drafts(isCorporate, fcId, orgId, fromDate, toDate, Daryaft, db);
    }

    public class HavalehPardakhtiNoVoucherBll : TreasuryNoVoucherBllBase
    {
        public HavalehPardakhtiNoVoucherBll(CurrentUserView currentUser) : base(currentUser) { }
        public List<HavalehNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
            => Drafts(isCorporate, fcId, orgId, fromDate, toDate, Pardakht, db);
    }

    public class GardeshChequeDaryaftiNoVoucherBll : TreasuryNoVoucherBllBase
    {
        public GardeshChequeDaryaftiNoVoucherBll(CurrentUserView currentUser) : base(currentUser) { }
        public List<GardeshChequeDaryaftiNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            // The (int) cast makes the key types match for the join. This is a left join, so
            // movements with no matching Domain row are still listed.
            return (from g in Dal.ChequeMovements(isCorporate, fcId, orgId, fromDate, toDate, Daryaft, db)
                    join v in db.Domains on (int)g.Dom_ID_Vaziat equals v.ID into vs from v in vs.DefaultIfEmpty()
                    select new GardeshChequeDaryaftiNoVoucherModelView
                    {
                        // ShomareGardesh repeats the movement ID. The amount falls back from the
                        // movement, to its slip, to 0: with g.Mablagh null and a slip Mablagh of
                        // 500, the row shows 500. Akharin_Vazeiat, NahveyeDaryaft and Type are not
                        // assigned.
                        ID = g.ID, Code = g.DaryaftPardakht.Code, ShomareGardesh = g.ID, ShomareCheck = g.DaryaftPardakht.ShomarehSanad, NoeGardesh = v.Title,
                        Tarikh = g.Tarikh, نام_حساب = g.DaryaftPardakht.NameSahebHesab, شماره_حساب = g.DaryaftPardakht.ShomareHesab,
                        نام_شعبه = g.DaryaftPardakht.NameShobe, Mablagh = g.Mablagh ?? g.DaryaftPardakht.Mablagh ?? 0
                    }).ToList();
        }
    }

    public class GardeshChequePardakhtiNoVoucherBll : TreasuryNoVoucherBllBase
    {
        public GardeshChequePardakhtiNoVoucherBll(CurrentUserView currentUser) : base(currentUser) { }
        public List<GardeshChequePardakhtiNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            // These are movements of slips of master kind Pardakht, with the same amount fallback
            // as the received list. IsAccept, DateAccept and IsReturnCheck keep their defaults
            // (false, 0, false), and NameMarkazHazine and NameProject stay null.
            return Dal.ChequeMovements(isCorporate, fcId, orgId, fromDate, toDate, Pardakht, db).Select(g => new GardeshChequePardakhtiNoVoucherModelView
            {
                ID = g.ID, NameHesabBank = g.DaryaftPardakht.NameBank, CheckNo = g.DaryaftPardakht.ShomarehSanad, Tarikh = g.Tarikh,
                NoGardeshChequePardakhti = g.ID, MablaqSanad = g.Mablagh ?? g.DaryaftPardakht.Mablagh ?? 0
            }).ToList();
        }
    }

    public class HavalehHesabdariNoVoucherBll : TreasuryNoVoucherBllBase
    {
        public HavalehHesabdariNoVoucherBll(CurrentUserView currentUser) : base(currentUser) { }
        public List<HavalehHesabdariNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            // Master kind Havaleh with a null detail kind, so every detail kind is included.
            // ReqDate and Tarikh both come from d.Tarikh, and ReqNo is the slip Code.
            return Dal.Slips(isCorporate, fcId, orgId, fromDate, toDate, Havaleh, null, db).Select(d => new HavalehHesabdariNoVoucherModelView
            {
                ID = d.ID, Tarikh = d.Tarikh, ReqNo = d.Code, ReqDate = d.Tarikh, Title = d.ShomarehSanad, Description = d.Sharh, Amount = d.Mablagh ?? 0
            }).ToList();
        }
    }

    public class VojoohDaryaftiNoVoucherBll : TreasuryNoVoucherBllBase
    {
        public VojoohDaryaftiNoVoucherBll(CurrentUserView currentUser) : base(currentUser) { }
        public List<VojoohNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            // This keeps received slips of detail kind Vajh. NoePardakht_Text, NoeHesabText and
            // FC_Title are not assigned, although PRDefaultName names them as grid columns, so
            // those columns show empty.
            return Dal.Slips(isCorporate, fcId, orgId, fromDate, toDate, Daryaft, Vajh, db).Select(d => new VojoohNoVoucherModelView
            {
                ID = d.ID, Code = d.Code, Tarikh = d.Tarikh, Sharh = d.Sharh, CheckNo = d.ShomarehSanad, BankShobeh_Title = d.NameBank, Mablagh = d.Mablagh ?? 0
            }).ToList();
        }
    }

    public class HazinehNoVoucherBll : TreasuryNoVoucherBllBase
    {
        public HazinehNoVoucherBll(CurrentUserView currentUser) : base(currentUser) { }
        public List<HazinehNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            // Master kind Hazine with no detail filter. NoeHazineh shows the slip's Sharh text.
            return Dal.Slips(isCorporate, fcId, orgId, fromDate, toDate, Hazine, null, db).Select(d => new HazinehNoVoucherModelView
            {
                ID = d.ID, Code = d.Code, Tarikh = d.Tarikh, NoeHazineh = d.Sharh, ArzAmount = d.Mablagh ?? 0
            }).ToList();
        }
    }

    public class FirstPeriodNoVoucherBll : TreasuryNoVoucherBllBase
    {
        public FirstPeriodNoVoucherBll(CurrentUserView currentUser) : base(currentUser) { }
        public List<FirstPeriodNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            // This is an inner join, unlike the left joins in the other BLLs. An opening balance
            // whose Taf_ID has no Tafsili row is dropped from the list instead of being shown
            // without a title.
            return (from r in Dal.Reminds(isCorporate, fcId, orgId, fromDate, toDate, db)
                    join t in db.Tafsilis on r.Taf_ID equals t.ID
                    select new FirstPeriodNoVoucherModelView { ID = r.ID, Tarikh = r.Tarikh, Taf_ID = r.Taf_ID, Taf_Title = t.Title, Price = r.Price }).ToList();
        }
    }
}
