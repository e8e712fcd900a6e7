/*
 * Holds one row's values in get/set properties with no logic, so any values, including null
 * strings and zero ids, are stored as given.
 */
namespace ALSARIA.Finance.CorporateAccounting_BLL.Models
{
    public class KartHesabTafsili2
    {
        public int ID { get; set; }

        public int Code { get; set; }

        public int Tarikh { get; set; }

        public decimal BedehKar { get; set; }

        public decimal Bestankar { get; set; }

        public decimal Mandeh { get; set; }

        public string Mahiat { get; set; }

        public int Kol_ID { get; set; }
        
        public string Kol_Code { get; set; }

        public string Kol_Title { get; set; }

        public int Moin_ID { get; set; }

        public string Moin_Code { get; set; }

        public string Moin_Title { get; set; }

        /// <summary>
        /// Taf_ID and Taf2_ID are long while Kol_ID and Moin_ID are int, so only these two can hold
        /// values beyond the int range.
        /// </summary>
        public long Taf_ID { get; set; }

        public long Taf2_ID { get; set; }

        public string Sharh { get; set; }

        public int vaziat { get; set; }
    }

}
