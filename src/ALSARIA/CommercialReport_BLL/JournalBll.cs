// The journal (دفتر روزنامه, FrmJournal), written from its caller: per ledger account (AI_ID_Kol), the debit and credit
// of the vouchers of a fiscal cycle between two dates (yyyymmdd; 0 leaves that end open).
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.CommercialReport_BLL
{
    public class JournalView
    {
        public int AI_ID_Kol { get; set; }
        public string AccountingNoing_AccountingCodeString { get; set; }
        public string Accounting_Nicknameing { get; set; }
        public decimal Debtor { get; set; }
        public decimal Creditor { get; set; }
    }

    public class JournalBll : BLL
    {
        public JournalBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>Null, with LastOperationResult set, when no fiscal cycle is given.</summary>
        public List<JournalView> GetList(int fcId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            if (fcId <= 0)
            {
                res.FarsiMessage = FarsiMessages.CodeSalVaredNashodeAst;
                return null;
            }
            var sums = (from v in db.Vouchers
                        join i in db.VoucherItems on v.ID equals i.Vou_ID
                        where v.FC_ID == fcId && (fromDate == 0 || v.Tarikh >= fromDate) && (toDate == 0 || v.Tarikh <= toDate)
                        group i by i.AI_ID_Kol into g
                        select new { Kol = g.Key, Debit = g.Sum(x => x.Debit), Credit = g.Sum(x => x.Credit) }).ToList();
            var ids = sums.Select(s => s.Kol).ToList();
            var accounts = db.AccountItems.Where(a => ids.Contains(a.ID)).ToDictionary(a => a.ID);
            return sums.Select(s => new JournalView
            {
                AI_ID_Kol = s.Kol, Debtor = s.Debit, Creditor = s.Credit,
                AccountingNoing_AccountingCodeString = accounts.TryGetValue(s.Kol, out var a) ? a.Code : null,
                Accounting_Nicknameing = a?.Title
            }).OrderBy(j => j.AccountingNoing_AccountingCodeString).ToList();
        }
    }
}
