/*
 * Print models where a KartHesabTafsiliPrint holds a Name and a list of
 * KatrHesabTafsiliDetailPrint rows, the same row type that DaftarKolPrint and DaftarMoinPrint use.
 * The rows only store values, and nothing here derives Mandeh from BedehKar and BestanKar.
 */
using System.Collections.Generic;
using ALSARIA.Authentication_BLL;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Finance.CorporateAccounting_BLL.Models.Print;
using ALSARIA.Enums;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Models.Print
{
    public class KartHesabTafsiliPrint
    {
        public KartHesabTafsiliPrint()
        {
        }

        public string Name { get; set; }
        public List<KatrHesabTafsiliDetailPrint> Detail { get; set; }
    }
    public class KatrHesabTafsiliDetailPrint
    {
        public KatrHesabTafsiliDetailPrint()
        {
        }
        public string CodeKol { get; set; }
        public string CodeMoin { get; set; }
        public int ShomarehSanad { get; set; }
        /// <summary>
        /// Tarikh is an int, not a date type, so formatting it for print is left to the consumer.
        /// </summary>
        public int Tarikh { get; set; }
        public string Sharh { get; set; }
        public decimal BedehKar { get; set; }
        public decimal BestanKar { get; set; }
        public decimal Mandeh { get; set; }
        public string Mahiat { get; set; }
    }
}
