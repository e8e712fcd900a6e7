/*
 * Plain settable data holder with no logic; BedehKar and BestanKar are separate decimal fields, so
 * any net figure is computed by callers.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Users_BLL;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Models
{
    public class SoodZian
    {
        public int Kol_ID { get; set; }
        public string Kol_Code { get; set; }
        public string Name { get; set; }
        public decimal BedehKar { get; set; }
        public decimal BestanKar { get; set; }
        public int Gorooh_ID { get; set; }
        public int Tarikh { get; set; }
        public int Vaziat { get; set; }
    }
}
