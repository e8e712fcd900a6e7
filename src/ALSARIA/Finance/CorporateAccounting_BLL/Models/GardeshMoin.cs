using System;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Models
{
    /// <summary>
    /// گردش بدهکار و بستانکار یک حساب معین در یک سند
    /// </summary>
    public class GardeshMoin
    {
        public int San_ID { get; set; }
        public int San_Code { get; set; }
        public int Tarikh { get; set; }
        public decimal GardeshBedehKar { get; set; }
        public decimal GardeshBestanKar { get; set; }
        public int Kol_ID { get; set; }
        public int Moin_ID { get; set; }
        public int Vaziat { get; set; }
    }
}
