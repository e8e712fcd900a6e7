/*
 * A plain data holder with no behaviour. The Kol, Moin, Tafsili and Tafsili2 levels each carry an
 * ID, a code and a name; the Kol and Moin codes are strings and the Tafsili codes are long
 * numbers. Three decimal BedehKar/BestanKar pairs follow, for MandehAvalDoreh, Gardesh and Mandeh.
 */
using System;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Models
{
    /// <summary>
    /// یک ردیف خروجی تابع تراز آزمایشی (fGetTarazAzmayeshi)
    /// </summary>
    public class fGetTarazAzmayeshiResult
    {
        public int Kol_ID { get; set; }
        public string Kol_Code { get; set; }
        public string NameKol { get; set; }
        public int Moin_ID { get; set; }
        public string Moin_Code { get; set; }
        public string NameMoin { get; set; }
        public long Taf_ID { get; set; }
        public long Taf_Code { get; set; }
        public string NameTafsili { get; set; }
        public long Taf2_ID { get; set; }
        public long Taf2_Code { get; set; }
        public string NameTafsili2 { get; set; }
        public decimal MandehAvalDorehBedehKar { get; set; }
        public decimal MandehAvalDorehBestanKar { get; set; }
        public decimal GardeshBedehKar { get; set; }
        public decimal GardeshBestanKar { get; set; }
        public decimal MandehBedehKar { get; set; }
        public decimal MandehBestanKar { get; set; }
    }
}
