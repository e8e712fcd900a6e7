using ALSARIA.Entity;
using ALSARIA.Finance.AccountingReport_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.AccountingReport_DAL
{
    /// <summary>
    /// سود و زیان: گردش بدهکار و بستانکار هر حساب کل با گروه حساب آن، در بازه تاریخ (written from ProfitCostBll, its caller).
    /// An empty list selects all; a zero date bound is open.
    /// </summary>
    public class ClsProfitCostDal
    {
        public List<SoodZian> GetAll(int fcId, List<int> lstOrgId, List<int> lstStatus, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            var q = ClsReportLines.Query(db, new List<int> { fcId }, lstOrgId, lstStatus, null, null, null, false, 0, 0);
            if (fromDate > 0) q = q.Where(c => c.s.Tarikh >= fromDate);
            if (toDate > 0) q = q.Where(c => c.s.Tarikh <= toDate);
            return q.Join(db.AccountItems, c => c.d.AI_ID_Kol, k => k.ID, (c, k) => new { c.s, c.d, k })
                .GroupBy(c => new { c.k.ID, c.k.Code, c.k.Title, Gro = c.k.Gro_Hesab_ID ?? 0 }, c => c.d)
                .Select(g => new SoodZian
                {
                    Kol_ID = g.Key.ID,
                    Kol_Code = g.Key.Code,
                    Kot_Title = g.Key.Title,
                    Gorooh_ID = g.Key.Gro,
                    Debit = g.Sum(d => d.Debit),
                    Credit = g.Sum(d => d.Credit),
                }).ToList()
                .OrderBy(r => r.Kol_Code).ToList();
        }
    }
}
