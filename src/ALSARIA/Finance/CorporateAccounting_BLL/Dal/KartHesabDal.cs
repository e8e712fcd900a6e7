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
            List<Models.KartHesabTafsili3> hesabTafsili = new List<Models.KartHesabTafsili3> { };
            // Result columns must map to KartHesabTafsili3 members.
            hesabTafsili = db.ExecuteQuery<Models.KartHesabTafsili3>(SQL).ToList();
            return hesabTafsili;
        }
    }
}
