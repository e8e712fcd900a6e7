/*
 * Computes per-voucher turnover for the trial balance at three levels: general; general and
 * subsidiary; and general, subsidiary and first detailed account. Each method filters lines by
 * fiscal year, and by financial unit when that list is non-empty. It then groups by voucher fields
 * and account ids and sums debit and credit. No account table is joined, so no line is dropped for
 * a missing account item. Results are unordered and carry voucher status.
 */
using ALSARIA.Entity;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Dal
{
    /// <summary>
    /// گردش حساب های کل، معین و تفصیلی به تفکیک سند، به همان روش GetAllTafsili2
    /// </summary>
    public partial class TarazNamehAzmayeshiDal
    {
        public List<GardeshKol> GetAllKol(int fcId, List<int> lstVahedMali, HesabdariDBDataContext db)
        {
            // Keying on both voucher and account merges two lines of one voucher on the same
            // general account into one row. For example, debits of 40 and 60 give GardeshBedehKar
            // 100.
            return db.Sanads
               .Join(db.SanadDetails, s => s.ID, d => d.San_ID, (s, d) => new { s, d })
               .Where(c => c.s.FC_ID == fcId && (lstVahedMali.Any() ? lstVahedMali.Contains(c.s.Pro_ID_VahedMali) : true))
               .GroupBy(c => new { San_ID = c.s.ID, San_Code = c.s.Code, Tarikh = c.s.Tarikh, Dom_ID_Vaziat = c.s.Dom_ID_Vaziat, Kol_ID = c.d.AI_ID_Kol }, c => c.d)
               .Select(c => new GardeshKol
               {
                   San_ID = c.Key.San_ID,
                   San_Code = c.Key.San_Code,
                   Tarikh = c.Key.Tarikh,
                   GardeshBedehKar = c.Sum(d => d.Debit),
                   GardeshBestanKar = c.Sum(d => d.Credit),
                   Kol_ID = c.Key.Kol_ID,
                   Vaziat = c.Key.Dom_ID_Vaziat,
               }).ToList();
        }

        public List<GardeshMoin> GetAllMoin(int fcId, List<int> lstVahedMali, HesabdariDBDataContext db)
        {
            // Lines are split by subsidiary within each general account. With the same filters, a
            // voucher's GardeshMoin rows for one Kol_ID therefore sum to its GardeshKol row.
            return db.Sanads
               .Join(db.SanadDetails, s => s.ID, d => d.San_ID, (s, d) => new { s, d })
               .Where(c => c.s.FC_ID == fcId && (lstVahedMali.Any() ? lstVahedMali.Contains(c.s.Pro_ID_VahedMali) : true))
               .GroupBy(c => new { San_ID = c.s.ID, San_Code = c.s.Code, Tarikh = c.s.Tarikh, Dom_ID_Vaziat = c.s.Dom_ID_Vaziat, Kol_ID = c.d.AI_ID_Kol, Moin_ID = c.d.AI_ID_Moin }, c => c.d)
               .Select(c => new GardeshMoin
               {
                   San_ID = c.Key.San_ID,
                   San_Code = c.Key.San_Code,
                   Tarikh = c.Key.Tarikh,
                   GardeshBedehKar = c.Sum(d => d.Debit),
                   GardeshBestanKar = c.Sum(d => d.Credit),
                   Kol_ID = c.Key.Kol_ID,
                   Moin_ID = c.Key.Moin_ID,
                   Vaziat = c.Key.Dom_ID_Vaziat,
               }).ToList();
        }

        public List<GardeshTafsili> GetAllTafsili(int fcId, List<int> lstVahedMali, HesabdariDBDataContext db)
        {
            // Lines without a first detailed account are filtered out, so the ?? 0 in the key only
            // gives the grouping a non-nullable value. Second and third detailed accounts are not
            // part of the key.
            return db.Sanads
               .Join(db.SanadDetails, s => s.ID, d => d.San_ID, (s, d) => new { s, d })
               .Where(c => c.d.Taf_ID != null && c.s.FC_ID == fcId && (lstVahedMali.Any() ? lstVahedMali.Contains(c.s.Pro_ID_VahedMali) : true))
               .GroupBy(c => new { San_ID = c.s.ID, San_Code = c.s.Code, Tarikh = c.s.Tarikh, Dom_ID_Vaziat = c.s.Dom_ID_Vaziat, Kol_ID = c.d.AI_ID_Kol, Moin_ID = c.d.AI_ID_Moin, Taf_ID = c.d.Taf_ID ?? 0 }, c => c.d)
               .Select(c => new GardeshTafsili
               {
                   San_ID = c.Key.San_ID,
                   San_Code = c.Key.San_Code,
                   Tarikh = c.Key.Tarikh,
                   GardeshBedehKar = c.Sum(d => d.Debit),
                   GardeshBestanKar = c.Sum(d => d.Credit),
                   Kol_ID = c.Key.Kol_ID,
                   Moin_ID = c.Key.Moin_ID,
                   Taf_ID = c.Key.Taf_ID,
                   Vaziat = c.Key.Dom_ID_Vaziat,
               }).ToList();
        }
    }
}
