/*
 * Totals each general account's debit and credit over one fiscal year, then splits the net amount
 * into a debit or credit balance and returns the accounts ordered by code.
 */
using ALSARIA.Entity;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Dal
{
    /// <summary>
    /// تراز نامه: گردش و مانده بدهکار/بستانکار هر حساب کل در سال مالی (written from TarazNamehBll, the caller).
    /// An empty organisation list selects all.
    /// </summary>
    public partial class TarazNamehDal
    {
        public List<TarazNameh> GetAll(int fcId, List<int> lstOrgId, HesabdariDBDataContext db)
        {
            // Groups only by account, across all vouchers and statuses. The inner join to
            // AccountItems drops lines whose general account id is unknown.
            var rows = db.Sanads
               .Join(db.SanadDetails, s => s.ID, d => d.San_ID, (s, d) => new { s, d })
               .Join(db.AccountItems, c => c.d.AI_ID_Kol, k => k.ID, (c, k) => new { c.s, c.d, k })
               .Where(c => c.s.FC_ID == fcId && (lstOrgId.Any() ? lstOrgId.Contains(c.s.Pro_ID_VahedMali) : true))
               .GroupBy(c => new { c.k.ID, c.k.Code, c.k.Title }, c => c.d)
               .Select(c => new TarazNameh
               {
                   Kol_ID = c.Key.ID,
                   Kol_Code = c.Key.Code,
                   NameKol = c.Key.Title,
                   GardeshBedehKar = c.Sum(d => d.Debit),
                   GardeshBestanKar = c.Sum(d => d.Credit),
               }).ToList();
            // Only one side is ever non-zero. For example, debit 500 and credit 800 net to -300,
            // giving MandehBedehKar 0 and MandehBestanKar 300; equal totals leave both at 0.
            foreach (var r in rows)
            {
                decimal mandeh = r.GardeshBedehKar - r.GardeshBestanKar;
                r.MandehBedehKar = mandeh > 0 ? mandeh : 0;
                r.MandehBestanKar = mandeh < 0 ? -mandeh : 0;
            }
            return rows.OrderBy(r => r.Kol_Code).ToList();
        }
    }
}
