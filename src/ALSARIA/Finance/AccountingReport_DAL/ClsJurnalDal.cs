/*
 * Produces journal lines. It takes the shared voucher line query, narrows it by date and kol, and
 * sums Debit and Credit per voucher and kol account.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.AccountingReport_DAL
{
    /// <summary>
    /// دفتر روزنامه: جمع بدهکار و بستانکار هر حساب کل در هر سند، به ترتیب تاریخ و شماره سند (written from ClsJurnalBll, its caller).
    /// </summary>
    public class ClsJurnalDal
    {
        public List<JurnalView> GetList(JurnalFilter filter, HesabdariDBDataContext db)
        {
            var q = ClsReportLines.Query(db, filter.lstFc, filter.lstOrg, filter.lstVaziat, filter.lstNoe, filter.lstMarjaAkhz,
                filter.lstUser, filter.IsFilterVouCode, filter.VouCodeFrom, filter.VouCodeTo);
            // Both date bounds are inclusive.
            if (filter.IsFilterDateTime) q = q.Where(c => c.s.Tarikh >= filter.DateTimeFrom && c.s.Tarikh <= filter.DateTimeTo);
            var lstKols = filter.lstKols ?? new List<int>();
            // A null or empty kol list applies no kol filter.
            if (lstKols.Any()) q = q.Where(c => lstKols.Contains(c.d.AI_ID_Kol));
            // The grouping key is date, voucher code, description and kol, so each kol appears
            // once per voucher. The result is sorted in memory after ToList. Within one voucher,
            // larger debits come first and ties go by kol code. For example, a kol debited 100
            // comes before the kol credited 100.
            return q.Join(db.AccountItems, c => c.d.AI_ID_Kol, k => k.ID, (c, k) => new { c.s, c.d, k })
                .GroupBy(c => new { c.s.Tarikh, c.s.Code, c.s.Description, c.k.ID, KCode = c.k.Code, KTitle = c.k.Title }, c => c.d)
                .Select(g => new JurnalView
                {
                    Tarikh = g.Key.Tarikh,
                    Vou_Code = g.Key.Code,
                    Vou_SubjectTitle = g.Key.Description,
                    Ai_Id1 = g.Key.ID,
                    Ai_Code1 = g.Key.KCode,
                    Ai_Title1 = g.Key.KTitle,
                    Debit = g.Sum(d => d.Debit),
                    Credit = g.Sum(d => d.Credit),
                }).ToList()
                .OrderBy(j => j.Tarikh).ThenBy(j => j.Vou_Code).ThenByDescending(j => j.Debit).ThenBy(j => j.Ai_Code1).ToList();
        }
    }
}
