using System;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Models
{
    /// <summary>
    /// یک ردیف دفتر روزنامه: جمع بدهکار و بستانکار هر حساب کل در هر سند
    /// </summary>
    public class DaftarRoozNameh
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public Decimal BedehKar { get; set; }
        public Decimal Bestankar { get; set; }
        public int Kol_ID { get; set; }
        public string Kol_Code { get; set; }
        public string Name { get; set; }
        public string Sharh { get; set; }
        public int Vaziat { get; set; }
    }
}
