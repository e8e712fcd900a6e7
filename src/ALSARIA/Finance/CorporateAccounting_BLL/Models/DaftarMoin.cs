using System;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Models
{
    /// <summary>
    /// یک ردیف دفتر معین: گردش هر حساب معین در هر سند با مانده پس از آن
    /// </summary>
    public class DaftarMoin
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public Decimal BedehKar { get; set; }
        public Decimal Bestankar { get; set; }
        public Decimal Mandeh { get; set; }
        public string Mahiat { get; set; }
        public int Kol_ID { get; set; }
        public string Kol_Code { get; set; }
        public int Moin_ID { get; set; }
        public string Moin_Code { get; set; }
        public string Name { get; set; }
        public string Sharh { get; set; }
        public int Vaziat { get; set; }
    }
}
