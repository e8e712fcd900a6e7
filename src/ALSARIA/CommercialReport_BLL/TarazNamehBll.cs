// The balance sheet (ترازنامه, FrmTarazNameh), written from its caller: each figure is the balance (debit − credit)
// of the vouchers of the user's fiscal year on the accounts of one detail-account kind (AccountItem.Dom_ID_TafsiliType),
// and the notes receivable/payable are the cheques still outstanding. With isAvalDoreh the closing vouchers are left out
// (the position before the period is closed). dCode/hGCode are the caller's period and year codes of the older coding;
// the fiscal year is the one the user works in.
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.CommercialReport_BLL
{
    public class TarazNamehBll : BLL
    {
        public TarazNamehBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public bool HasPermission(HesabdariDBDataContext db)
        {
            if (new AuthenticationBll(CurrentUser).UserAllowed(REP_SHEETS_REPORT.GozareshatTarazNameh, db))
                return true;
            res.FarsiMessage = FarsiMessages.UserCannotView;
            return false;
        }

        public decimal GetMojoodiBankHa(int dCode, int hGCode, bool isAvalDoreh, HesabdariDBDataContext db) { return Balance(isAvalDoreh, db, AccountTafsiliType.Bank).Sum(); }
        public decimal GetMojoodiSandooghHa(int dCode, int hGCode, bool isAvalDoreh, HesabdariDBDataContext db) { return Balance(isAvalDoreh, db, AccountTafsiliType.Cash).Sum(); }
        public decimal GetMojoodiKalaHa(int dCode, int hGCode, bool isAvalDoreh, HesabdariDBDataContext db) { return Balance(isAvalDoreh, db, AccountTafsiliType.Goods, AccountTafsiliType.GoodsGroup).Sum(); }
        public decimal GetMojoodiDaraeeSabet(int dCode, int hGCode, bool isAvalDoreh, HesabdariDBDataContext db) { return Balance(isAvalDoreh, db, AccountTafsiliType.Possession, AccountTafsiliType.PossessionStage).Sum(); }
        public decimal GetSarmayeh(int dCode, int hGCode, bool isAvalDoreh, HesabdariDBDataContext db) { return -Balance(isAvalDoreh, db, AccountTafsiliType.Company).Sum(); }
        /// <summary>People whose balance is a debit.</summary>
        public decimal GetMojoodiBedehKaran(int dCode, int hGCode, bool isAvalDoreh, HesabdariDBDataContext db) { return Balance(isAvalDoreh, db, AccountTafsiliType.Person).Where(b => b > 0).Sum(); }
        /// <summary>People whose balance is a credit, as a positive amount.</summary>
        public decimal GetMojoodiBestanKaran(int dCode, int hGCode, bool isAvalDoreh, HesabdariDBDataContext db) { return -Balance(isAvalDoreh, db, AccountTafsiliType.Person).Where(b => b < 0).Sum(); }

        /// <summary>Received cheques still held or in collection.</summary>
        public decimal GetMojoodiAsnadDaryaftani(int dCode, int hGCode, bool isAvalDoreh, HesabdariDBDataContext db)
        {
            var open = new short?[] { 0, null, (short)VaziatChek.Mojood, (short)VaziatChek.DarJarianVosool };
            return Cheques(NoeBargehDaryaftPardakht.Daryaft, db).Where(c => open.Contains(c.Dom_ID_VaziatChek)).Sum(c => c.Mablagh ?? 0);
        }

        /// <summary>Paid cheques not yet passed.</summary>
        public decimal GetMojoodiAsnadPardakhti(int dCode, int hGCode, bool isAvalDoreh, HesabdariDBDataContext db)
        {
            var open = new short?[] { 0, null, (short)VaziatChek.Pas_Nashodeh };
            return Cheques(NoeBargehDaryaftPardakht.Pardakht, db).Where(c => open.Contains(c.Dom_ID_VaziatChek)).Sum(c => c.Mablagh ?? 0);
        }

        private List<DaryaftPardakht> Cheques(NoeBargehDaryaftPardakht noe, HesabdariDBDataContext db)
        {
            int fcId = CurrentUser.Current.FC_ID;
            return db.DaryaftPardakhts.Where(d => d.FC_ID == fcId && d.Dom_ID_NoeMaster == (short)noe && d.Dom_ID_NoeDetail == (short)NoeDetailDaryaftPardakht.Chek).ToList();
        }

        /// <summary>The balance of each account of the given kinds over the fiscal year's vouchers.</summary>
        private List<decimal> Balance(bool isAvalDoreh, HesabdariDBDataContext db, params AccountTafsiliType[] kinds)
        {
            int fcId = CurrentUser.Current.FC_ID;
            var kindIds = kinds.Select(k => (int?)k).ToList();
            var ids = db.AccountItems.Where(a => kindIds.Contains(a.Dom_ID_TafsiliType)).Select(a => (int?)a.ID).ToList();
            if (ids.Count == 0)
                return new List<decimal>();
            var closing = new[] { (int)NoeSanad.Ekhtetamiye, (int)NoeSanad.EkhtetamiyeMovaghat };
            var items = (from v in db.Vouchers
                         join i in db.VoucherItems on v.ID equals i.Vou_ID
                         where v.FC_ID == fcId && (!isAvalDoreh || !closing.Contains(v.Dom_ID_Noe))
                         select i).ToList();
            return items.Select(i => new { Account = new[] { i.AI_ID_Taf1, i.AI_ID_Taf2, i.AI_ID_Taf3, i.AI_ID_Taf4, i.AI_ID_Moin, (int?)i.AI_ID_Kol }.FirstOrDefault(ids.Contains), i.Debit, i.Credit })
                .Where(x => x.Account != null)
                .GroupBy(x => x.Account)
                .Select(g => g.Sum(x => x.Debit - x.Credit)).ToList();
        }
    }
}
