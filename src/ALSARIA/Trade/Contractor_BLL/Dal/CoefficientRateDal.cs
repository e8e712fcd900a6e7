/*
 * Reads OtherProperties rows with the fixed Dom_ID 0x801, joined to their detail Domain, and
 * returns them as CoefficientRateView items.
 */
using ALSARIA.Entity;
using ALSARIA.Trade.Contractor_BLL.Models;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace ALSARIA.Trade.Contractor_BLL.Dal {
    internal class CoefficientRateDal : ALSARIA.Properties_BLL.Dal.OtherPropertyDal
    {
        public List<CoefficientRateView> GetCoefficientRates(HesabdariDBDataContext db)
        {

            // An inner join drops rows whose Dom_ID_Detail is null or matches no Domain; null
            // Percent becomes 0, and a null status is treated as 0x1C7, so Status is true.
            var q2 = db.OtherProperties
                .Join(db.Domains, r => r.Dom_ID_Detail, d => (int?)d.ID, (r, d) => new { a = r, dom = d })
                .Where(@t => @t.a.Dom_ID == 0x801)
                .Select(@t => new CoefficientRateView
                {
                    ID = t.a.ID,
                    Code = t.a.Code,
                    Title = t.a.Title,
                    Dom_Title_Type = t.dom.Title,
                    Percent = (t.a.Percent ?? 0),
                    Status = (((@t.a.Dom_ID_Status ?? 0x1C7)) == 0x1C7)
                });
            // Runs the query once; no matches yields an empty list.
            return q2.ToList();

        }
    }
}
