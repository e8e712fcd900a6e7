/*
 * Builds trial-balance data in two ways. The first runs the stored procedure fGetTarazAzmayeshi
 * through formatted SQL text. The second is a LINQ query that sums debits and credits per document
 * and account combination. Both read through the caller's HesabdariDBDataContext.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Dal
{
    public partial class TarazNamehAzmayeshiDal
    {
        public List<fGetTarazAzmayeshiResult> GetTarazAzmayeshi(int fcId, List<int> lstOrg, string CodeHesabKolAz, string CodeHesabKolEla, string CodeHesabMoinAz, string CodeHesabMoinEla, long CodeHesabTafsiliAz, long CodeHesabTafsiliEla, long CodeHesabTafsili2Az, long CodeHesabTafsili2Ela, int CodeSanadAz, int CodeSanadEla, int TarikhAz, int TarikhEla, string StrVaziatSanad, NoeAlrifenTarazAzmayeshi noeGozaresh, HesabdariDBDataContext db)
        {
            // Arguments go in by position: document code range, date range, Kol and Moin codes,
            // both Tafsili ranges, status text, fcId, then the org list. Text values are escaped
            // and wrapped in N'...', numbers go in bare, and lstOrg [3,7] becomes N'3,7'.
            string strSql = string.Format(@"exec fGetTarazAzmayeshi {0}, {1}, {2}, {3}, N'{4}', N'{5}', N'{6}', N'{7}', {8}, {9}, {10}, {11}, N'{12}', {13},N'{14}'", CodeSanadAz, CodeSanadEla, TarikhAz, TarikhEla, EscapeSqlText(CodeHesabKolAz), EscapeSqlText(CodeHesabKolEla), EscapeSqlText(CodeHesabMoinAz), EscapeSqlText(CodeHesabMoinEla), CodeHesabTafsiliAz, CodeHesabTafsiliEla, CodeHesabTafsili2Az, CodeHesabTafsili2Ela, EscapeSqlText(StrVaziatSanad), fcId, string.Join(",", lstOrg));
            var qureList = db.ExecuteQuery<fGetTarazAzmayeshiResult>(strSql).ToList();
            return qureList;
        }

        /// <summary>
        /// Doubling quotes keeps text inside its literal, so O'Neil becomes O''Neil. A null input
        /// returns null, which string.Format writes as nothing, giving N''.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        public List<GardeshTafsili2> GetAllTafsili2(int fcId, List<int> lstVahedMali, HesabdariDBDataContext db)
        {
            // Only detail rows with both Taf_ID and Taf2_ID set, in fiscal context fcId, are kept.
            // An empty lstVahedMali means no unit filter.
            var queryGardeshAzDaftarkol = db.Sanads
               .Join(db.SanadDetails, s => s.ID, d => d.San_ID, (s, d) => new { s, d })
               .Where(c => c.d.Taf_ID != null && c.d.Taf2_ID != null && c.s.FC_ID == fcId && (lstVahedMali.Any() ? lstVahedMali.Contains(c.s.Pro_ID_VahedMali) : true));

            // The filter already excludes null Taf_ID and Taf2_ID, so ?? 0 only turns them into
            // non-null keys. Each group is one document line set per account combination.
            var queryGard =
                queryGardeshAzDaftarkol
                .GroupBy(c => new { San_ID = c.s.ID, San_Code = c.s.Code, Tarikh = c.s.Tarikh, Dom_ID_Vaziat = c.s.Dom_ID_Vaziat, Kol_ID = c.d.AI_ID_Kol, Moin_ID = c.d.AI_ID_Moin, Taf_ID = c.d.Taf_ID ?? 0, Taf2_ID = c.d.Taf2_ID ?? 0 }, c => c.d)
                .Select(c => new GardeshTafsili2
                {
                    San_ID = c.Key.San_ID,
                    San_Code = c.Key.San_Code,
                    Tarikh = c.Key.Tarikh,
                    GardeshBedehKar = c.Sum(d => d.Debit),
                    GardeshBestanKar = c.Sum(d => d.Credit),
                    Kol_ID = c.Key.Kol_ID,
                    Moin_ID = c.Key.Moin_ID,
                    Taf_ID = c.Key.Taf_ID,
                    Taf2_ID = c.Key.Taf2_ID,
                    Vaziat = c.Key.Dom_ID_Vaziat,
                });
            // The database query runs here, when the list is built.
            var result = queryGard.ToList();
            return result;
        }

    }
}
