using ALSARIA.Entity;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Dal
{
    /// <summary>
    /// گردش حساب های کل برای گزارش سود و زیان: جمع بدهکار و بستانکار هر حساب کل به تفکیک تاریخ و وضعیت سند
    /// (SoodZianDal.cs of another version stays out of the build: its only method reads a SoodZians table the model lacks).
    /// </summary>
    public partial class SoodZianDal
    {
        public List<SoodZian> GetAll(int fcId, List<int> lstOrgId, HesabdariDBDataContext db)
        {
            return db.Sanads
               .Join(db.SanadDetails, s => s.ID, d => d.San_ID, (s, d) => new { s, d })
               .Join(db.AccountItems, c => c.d.AI_ID_Kol, k => k.ID, (c, k) => new { c.s, c.d, k })
               .Where(c => c.s.FC_ID == fcId && (lstOrgId.Any() ? lstOrgId.Contains(c.s.Pro_ID_VahedMali) : true))
               .GroupBy(c => new { c.k.ID, c.k.Code, c.k.Title, Gro = c.k.Gro_Hesab_ID ?? 0, c.s.Tarikh, c.s.Dom_ID_Vaziat }, c => c.d)
               .Select(c => new SoodZian
               {
                   Kol_ID = c.Key.ID,
                   Kol_Code = c.Key.Code,
                   Name = c.Key.Title,
                   Gorooh_ID = c.Key.Gro,
                   Tarikh = c.Key.Tarikh,
                   Vaziat = c.Key.Dom_ID_Vaziat,
                   BedehKar = c.Sum(d => d.Debit),
                   BestanKar = c.Sum(d => d.Credit),
               }).ToList();
        }
    }
}
