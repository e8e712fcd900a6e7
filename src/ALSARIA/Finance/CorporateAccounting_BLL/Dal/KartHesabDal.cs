using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Dal
{
    public partial class KartHesabDal
    {
        public List<Models.KartHesabTafsili3> GetAllTaf3(int fcId, List<int> lstOrg, HesabdariDBDataContext db)
        {
            // The query text is read from a resource, so editing that script changes the results
            // without touching this code.
            string SQL = ALSARIA.Finance.CorporateAccounting_BLL.Properties.Resources.SqlScriptTaf3;
            // The voucher lines of the fiscal year and organisations asked for (an empty list selects all), as in GetAllTaf1.
            var lines = new HashSet<int>(db.Sanads.Where(s => s.FC_ID == fcId && (lstOrg.Any() ? lstOrg.Contains(s.Pro_ID_VahedMali) : true))
                .Join(db.SanadDetails, s => s.ID, d => d.San_ID, (s, d) => d.ID));
            List<Models.KartHesabTafsili3> hesabTafsili = new List<Models.KartHesabTafsili3> { };
            // Result columns must map to KartHesabTafsili3 members; Code is the voucher line's ID.
            hesabTafsili = db.ExecuteQuery<Models.KartHesabTafsili3>(SQL).Where(r => lines.Contains(r.Code)).ToList();
            return hesabTafsili;
        }
    }
}
