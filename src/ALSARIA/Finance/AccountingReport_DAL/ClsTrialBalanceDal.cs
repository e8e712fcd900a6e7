/*
 * Builds trial balance rows from the shared voucher line query. Debit and Credit are summed per
 * kol code, moin, first tafsili and a before-period flag. The kol and moin code ranges are then
 * applied in memory, tafsili titles are looked up in a second query, and each group becomes one
 * row with either its F or its T amounts filled.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.AccountingReport_DAL
{
    /// <summary>
    /// تراز آزمایشی: برای هر کل/معین/تفصیلی، گردش پیش از بازه (F: ابتدای دوره) و گردش در بازه (T) بدهکار و بستانکار
    /// (written from ClsTrialBalanceBll, its caller, which groups these rows by account code).
    /// Without a date filter every line counts in the period. Kol/moin bounds and lists of the account filter apply.
    /// </summary>
    public class ClsTrialBalanceDal
    {
        public List<TrialBalanceView> GetList(TrialBalanceFilter filter, HesabdariDBDataContext db)
        {
            var q = ClsReportLines.Query(db, filter.lstFc, filter.lstOrg, filter.lstVaziat, filter.lstNoe, filter.lstMarjaAkhz,
                filter.lstUser, filter.IsFilterVouCode, filter.VouCodeFrom, filter.VouCodeTo);
            // Only the upper date bound goes into the query. Lines before DateTimeFrom stay in and
            // are marked Before in the grouping, so they feed the F columns.
            if (filter.IsFilterDateTime) q = q.Where(c => c.s.Tarikh <= filter.DateTimeTo);
            var acc = filter.AccountFilter;
            // When kol selection is on, an empty selected list lets no line through. An empty moin
            // list under IsMoinSelect applies no moin filter, and a line with a null moin matches
            // only if the list holds 0.
            if (acc.IsKolSelect) q = q.Where(c => acc.lstSelectedKol.Contains(c.d.AI_ID_Kol));
            if (acc.IsMoinSelect && acc.lstSelectedMoin.Any()) q = q.Where(c => acc.lstSelectedMoin.Contains(c.d.AI_ID_Moin ?? 0));
            int from = filter.IsFilterDateTime ? filter.DateTimeFrom : 0;
            // The inner join on AI_ID_Moin means a line whose moin is null finds no account and
            // drops out. The same account can yield two groups, one with Before true and one with
            // Before false.
            var rows = q.Join(db.AccountItems, c => c.d.AI_ID_Kol, k => k.ID, (c, k) => new { c.s, c.d, k })
                .Join(db.AccountItems, c => c.d.AI_ID_Moin, m => (int?)m.ID, (c, m) => new { c.s, c.d, c.k, m })
                .GroupBy(c => new { KCode = c.k.Code, MCode = c.m.Code, MTitle = c.m.Title, Taf_ID = c.d.AI_ID_Taf1, Before = c.s.Tarikh < from },
                    c => c.d)
                .Select(g => new { g.Key, Debit = g.Sum(d => d.Debit), Credit = g.Sum(d => d.Credit) })
                .ToList();
            var tafIds = rows.Where(r => r.Key.Taf_ID.HasValue).Select(r => r.Key.Taf_ID.Value).Distinct().ToList();
            var tafs = db.AccountItems.Where(t => tafIds.Contains(t.ID)).ToDictionary(t => t.ID, t => t);
            var result = new List<TrialBalanceView>();
            foreach (var r in rows)
            {
                if (!InRange(r.Key.KCode, acc.KolAz, acc.KolEla, acc.IsKolSelect)) continue;
                if (!InRange(r.Key.MCode, acc.MoinAz, acc.MoinEla, acc.IsMoinSelect)) continue;
                // If the tafsili id is missing or was not found, the row falls back to the moin's
                // code and title.
                AccountItem taf = r.Key.Taf_ID.HasValue && tafs.ContainsKey(r.Key.Taf_ID.Value) ? tafs[r.Key.Taf_ID.Value] : null;
                var v = new TrialBalanceView
                {
                    Ai_Code1 = r.Key.KCode,
                    Ai_Code2 = r.Key.MCode,
                    Ai_Code3 = taf?.Code,
                    Acc_Code = taf != null ? taf.Code : r.Key.MCode,
                    Acc_Title = taf != null ? taf.Title : r.Key.MTitle,
                };
                if (r.Key.Before) { v.FDebit = r.Debit; v.FCredit = r.Credit; }
                else { v.TDebit = r.Debit; v.TCredit = r.Credit; }
                result.Add(v);
            }
            return result;
        }

        /// <summary>
        /// A selection list, or a missing bound, turns the range test off. Codes compare ordinally:
        /// "1105" lies between "11" and "12", but "1205" is above "12" and is left out.
        /// </summary>
        private static bool InRange(string code, string from, string to, bool isSelect)
        {
            if (isSelect || string.IsNullOrEmpty(from) || string.IsNullOrEmpty(to)) return true;
            return string.CompareOrdinal(code ?? "", from) >= 0 && string.CompareOrdinal(code ?? "", to) <= 0;
        }
    }
}
