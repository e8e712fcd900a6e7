/*
 * Produces account cards for first and second detailed accounts in one fiscal year. Rows builds
 * one composable query joining vouchers, their lines and the general and subsidiary account items.
 * Each public method narrows that query to lines carrying its detailed account, materialises it,
 * and sorts in memory by that account, then date, then voucher code. It then walks the list once,
 * storing a balance that restarts for every detailed account.
 */
using ALSARIA.Entity;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Dal
{
    /// <summary>
    /// کارت حساب تفصیلی ۱ و ۲: سطرهای سند با حساب کل و معین و تفصیلی، به ترتیب تاریخ، با مانده جاری هر تفصیلی
    /// (written from KartHesabBll, the caller). Mandeh is debit positive, credit negative. An empty organisation list selects all.
    /// </summary>
    public partial class KartHesabDal
    {
        /// <summary>
        /// Returns an unexecuted IQueryable, so each caller's null filter on Taf_ID or Taf2_ID
        /// still runs inside the query.
        /// </summary>
        private IQueryable<Row> Rows(int fcId, List<int> lstOrg, HesabdariDBDataContext db)
        {
            return db.Sanads
               .Join(db.SanadDetails, s => s.ID, d => d.San_ID, (s, d) => new { s, d })
               .Join(db.AccountItems, c => c.d.AI_ID_Kol, k => k.ID, (c, k) => new { c.s, c.d, k })
               .Join(db.AccountItems, c => c.d.AI_ID_Moin, m => m.ID, (c, m) => new { c.s, c.d, c.k, m })
               .Where(c => c.s.FC_ID == fcId && (lstOrg.Any() ? lstOrg.Contains(c.s.Pro_ID_VahedMali) : true))
               .Select(c => new Row
               {
                   ID = c.s.ID, Code = c.s.Code, Tarikh = c.s.Tarikh, Vaziat = c.s.Dom_ID_Vaziat, Sharh = c.d.Title,
                   BedehKar = c.d.Debit, Bestankar = c.d.Credit,
                   Kol_ID = c.k.ID, Kol_Code = c.k.Code, Kol_Title = c.k.Title,
                   Moin_ID = c.m.ID, Moin_Code = c.m.Code, Moin_Title = c.m.Title,
                   Taf_ID = c.d.Taf_ID, Taf2_ID = c.d.Taf2_ID,
               });
        }

        public List<KartHesabTafsili> GetAllTaf1(int fcId, List<int> lstOrg, HesabdariDBDataContext db)
        {
            // Lines without a first detailed account are excluded before ToList, so Taf_ID.Value
            // below cannot fail. The in-memory sort puts each account's rows together, which the
            // balance loop depends on.
            var lst = Rows(fcId, lstOrg, db).Where(r => r.Taf_ID != null).ToList()
                .OrderBy(r => r.Taf_ID).ThenBy(r => r.Tarikh).ThenBy(r => r.Code)
                .Select(r => new KartHesabTafsili
                {
                    ID = r.ID, Code = r.Code, Tarikh = r.Tarikh, BedehKar = r.BedehKar, Bestankar = r.Bestankar,
                    Kol_ID = r.Kol_ID, Kol_Code = r.Kol_Code, Kol_Title = r.Kol_Title,
                    Moin_ID = r.Moin_ID, Moin_Code = r.Moin_Code, Moin_Title = r.Moin_Title,
                    Taf1_ID = r.Taf_ID.Value, Taf1_Code = r.Taf_ID.Value, Sharh = r.Sharh, vaziat = r.Vaziat,
                }).ToList();
            // taf starts at -1, so the first row resets the balance. For example, debit 200,
            // credit 50 and debit 10 on one detailed account give Mandeh 200, 150 and 160.
            decimal mandeh = 0; long taf = -1;
            foreach (var r in lst)
            {
                if (r.Taf1_ID != taf) { taf = r.Taf1_ID; mandeh = 0; }
                mandeh += r.BedehKar - r.Bestankar;
                r.Mandeh = mandeh;
            }
            return lst;
        }

        public List<KartHesabTafsili2> GetAllTaf2(int fcId, List<int> lstOrg, HesabdariDBDataContext db)
        {
            // Only the second detailed account is required here; a line with no first detailed
            // account gets Taf_ID 0.
            var lst = Rows(fcId, lstOrg, db).Where(r => r.Taf2_ID != null).ToList()
                .OrderBy(r => r.Taf2_ID).ThenBy(r => r.Tarikh).ThenBy(r => r.Code)
                .Select(r => new KartHesabTafsili2
                {
                    ID = r.ID, Code = r.Code, Tarikh = r.Tarikh, BedehKar = r.BedehKar, Bestankar = r.Bestankar,
                    Kol_ID = r.Kol_ID, Kol_Code = r.Kol_Code, Kol_Title = r.Kol_Title,
                    Moin_ID = r.Moin_ID, Moin_Code = r.Moin_Code, Moin_Title = r.Moin_Title,
                    Taf_ID = r.Taf_ID ?? 0, Taf2_ID = r.Taf2_ID.Value, Sharh = r.Sharh, vaziat = r.Vaziat,
                }).ToList();
            decimal mandeh = 0; long taf = -1;
            foreach (var r in lst)
            {
                // The balance is kept per second detailed account, whatever first detailed account
                // each line carries.
                if (r.Taf2_ID != taf) { taf = r.Taf2_ID; mandeh = 0; }
                mandeh += r.BedehKar - r.Bestankar;
                r.Mandeh = mandeh;
            }
            return lst;
        }

        /// <summary>
        /// An intermediate projection shared by both cards. Its nullable Taf_ID and Taf2_ID keep
        /// lines with no detailed account until each card filters them out.
        /// </summary>
        private class Row
        {
            public int ID { get; set; }
            public int Code { get; set; }
            public int Tarikh { get; set; }
            public int Vaziat { get; set; }
            public string Sharh { get; set; }
            public decimal BedehKar { get; set; }
            public decimal Bestankar { get; set; }
            public int Kol_ID { get; set; }
            public string Kol_Code { get; set; }
            public string Kol_Title { get; set; }
            public int Moin_ID { get; set; }
            public string Moin_Code { get; set; }
            public string Moin_Title { get; set; }
            public long? Taf_ID { get; set; }
            public long? Taf2_ID { get; set; }
        }
    }
}
