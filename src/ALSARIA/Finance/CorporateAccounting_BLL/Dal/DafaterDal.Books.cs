/*
 * Builds three ledger listings for one fiscal year from voucher headers, their lines and account
 * items. The journal has one row per voucher and general account. The general ledger reuses the
 * journal query, keeps its date, voucher code and account code order, and adds a running balance
 * per general account. The subsidiary ledger runs its own query sorted by subsidiary code first
 * and keeps a running balance per subsidiary account. Both balances are built in memory after the
 * query is materialised, because each running sum depends on row order.
 */
using ALSARIA.Entity;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Dal
{
    /// <summary>
    /// دفاتر روزنامه، کل و معین: سطرهای سند به تفکیک سند و حساب، از جداول Sanad و SanadDetail
    /// (written from DafaterBll, the caller, and the Daftar* models). An empty organisation list selects all;
    /// Mandeh is the running balance, debit positive, credit negative.
    /// </summary>
    public partial class DafaterDal
    {
        /// <summary>
        /// Inner joins drop any line whose general account id has no AccountItem. Grouping on the
        /// voucher fields plus the general account merges all lines of one voucher on the same
        /// account into one row. Sorting runs in memory, after ToList.
        /// </summary>
        public List<DaftarRoozNameh> GetAllDaftarRoozNameh(int fcId, List<int> lstOrg, HesabdariDBDataContext db)
        {
            return db.Sanads
               .Join(db.SanadDetails, s => s.ID, d => d.San_ID, (s, d) => new { s, d })
               .Join(db.AccountItems, c => c.d.AI_ID_Kol, k => k.ID, (c, k) => new { c.s, c.d, k })
               .Where(c => c.s.FC_ID == fcId && (lstOrg.Any() ? lstOrg.Contains(c.s.Pro_ID_VahedMali) : true))
               .GroupBy(c => new { c.s.ID, c.s.Code, c.s.Tarikh, c.s.Title, c.s.Dom_ID_Vaziat, Kol_ID = c.k.ID, Kol_Code = c.k.Code, Name = c.k.Title }, c => c.d)
               .Select(c => new DaftarRoozNameh
               {
                   ID = c.Key.ID,
                   Code = c.Key.Code,
                   Tarikh = c.Key.Tarikh,
                   Sharh = c.Key.Title,
                   Vaziat = c.Key.Dom_ID_Vaziat,
                   Kol_ID = c.Key.Kol_ID,
                   Kol_Code = c.Key.Kol_Code,
                   Name = c.Key.Name,
                   BedehKar = c.Sum(d => d.Debit),
                   Bestankar = c.Sum(d => d.Credit),
               }).ToList()
               .OrderBy(c => c.Tarikh).ThenBy(c => c.Code).ThenBy(c => c.Kol_Code).ToList();
        }

        public List<DaftarKol> GetAllDaftarKol(int fcId, List<int> lstOrg, HesabdariDBDataContext db)
        {
            // The journal is already sorted by date, voucher code and account code. LINQ's GroupBy
            // keeps that order inside each group, so each account's rows are visited in date
            // order. Groups appear in the order of each account's first row.
            var rows = GetAllDaftarRoozNameh(fcId, lstOrg, db);
            var result = new List<DaftarKol>();
            foreach (var kol in rows.GroupBy(r => r.Kol_ID))
            {
                // The balance starts at zero for each account, so it never carries over between
                // accounts. For example, debit 100 and then credit 30 on one account give Mandeh
                // 100 and then 70.
                decimal mandeh = 0;
                foreach (var r in kol)
                {
                    mandeh += r.BedehKar - r.Bestankar;
                    result.Add(new DaftarKol
                    {
                        ID = r.ID, Code = r.Code, Tarikh = r.Tarikh, Kol_ID = r.Kol_ID, Kol_Code = r.Kol_Code,
                        Sharh = r.Sharh, Vaziat = r.Vaziat, BedehKar = r.BedehKar, Bestankar = r.Bestankar,
                        Mandeh = mandeh,
                    });
                }
            }
            return result;
        }

        public List<DaftarMoin> GetAllDaftarMoin(int fcId, List<int> lstOrg, HesabdariDBDataContext db)
        {
            var rows = db.Sanads
               .Join(db.SanadDetails, s => s.ID, d => d.San_ID, (s, d) => new { s, d })
               .Join(db.AccountItems, c => c.d.AI_ID_Kol, k => k.ID, (c, k) => new { c.s, c.d, k })
               .Join(db.AccountItems, c => c.d.AI_ID_Moin, m => m.ID, (c, m) => new { c.s, c.d, c.k, m })
               .Where(c => c.s.FC_ID == fcId && (lstOrg.Any() ? lstOrg.Contains(c.s.Pro_ID_VahedMali) : true))
               .GroupBy(c => new { c.s.ID, c.s.Code, c.s.Tarikh, c.s.Title, c.s.Dom_ID_Vaziat, Kol_ID = c.k.ID, Kol_Code = c.k.Code, Moin_ID = c.m.ID, Moin_Code = c.m.Code, Name = c.m.Title }, c => c.d)
               .Select(c => new DaftarMoin
               {
                   ID = c.Key.ID,
                   Code = c.Key.Code,
                   Tarikh = c.Key.Tarikh,
                   Sharh = c.Key.Title,
                   Vaziat = c.Key.Dom_ID_Vaziat,
                   Kol_ID = c.Key.Kol_ID,
                   Kol_Code = c.Key.Kol_Code,
                   Moin_ID = c.Key.Moin_ID,
                   Moin_Code = c.Key.Moin_Code,
                   Name = c.Key.Name,
                   BedehKar = c.Sum(d => d.Debit),
                   Bestankar = c.Sum(d => d.Credit),
               }).ToList()
               .OrderBy(c => c.Moin_Code).ThenBy(c => c.Tarikh).ThenBy(c => c.Code).ToList();
            // Rows are sorted by subsidiary code, then date and voucher code, so each account's
            // rows are contiguous. The balance restarts whenever Moin_ID changes. Starting moin at
            // -1 forces a reset on the first row.
            decimal mandeh = 0;
            int moin = -1;
            foreach (var r in rows)
            {
                if (r.Moin_ID != moin) { moin = r.Moin_ID; mandeh = 0; }
                mandeh += r.BedehKar - r.Bestankar;
                r.Mandeh = mandeh;
            }
            return rows;
        }
    }
}
