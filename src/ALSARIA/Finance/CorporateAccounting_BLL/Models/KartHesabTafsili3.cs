/*
 * Holds one row's values in get/set properties with no logic, carrying a CodeSanad and three Taf
 * codes where KartHesabTafsili2 has two.
 */
namespace ALSARIA.Finance.CorporateAccounting_BLL.Models
{
    public class KartHesabTafsili3
    {
        public int Code { get; set; }

        public int CodeSanad { get; set; }

        public int Tarikh { get; set; }

        public decimal BedehKar { get; set; }

        public decimal Bestankar { get; set; }

        public decimal Mandeh { get; set; }

        public string Mahiat { get; set; }

        public int CodeKol { get; set; }

        /// <summary>
        /// CodeKol is an int but CodeMoin is a string, so the two are compared and formatted
        /// differently.
        /// </summary>
        public string CodeMoin { get; set; }

        public long CodeTaf1 { get; set; }

        public long CodeTaf2 { get; set; }

        public long CodeTaf3 { get; set; }

        public string Sharh { get; set; }

        public int vaziat { get; set; }
    }

}
