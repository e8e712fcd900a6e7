/*
 * Print models that pair header codes and names with a list of KatrHesabTafsiliDetailPrint rows.
 * DaftarKolPrint holds a CodeKol/NameKol pair, and DaftarMoinPrint adds a CodeMoin/NameMoin pair.
 */
using System.Collections.Generic;
using ALSARIA.Authentication_BLL;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Finance.CorporateAccounting_BLL.Models.Print;
using ALSARIA.Enums;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Models.Print
{
    public class DaftarKolPrint
    {
        public DaftarKolPrint()
        {
        }

        public int CodeKol { get; set; }
        public string NameKol { get; set; }
        /// <summary>
        /// The constructor does not set Detail, so it stays null until a caller assigns a list.
        /// </summary>
        public List<KatrHesabTafsiliDetailPrint> Detail { get; set; }
    }
    public class DaftarMoinPrint
    {
        public DaftarMoinPrint()
        {
        }

        public int CodeKol { get; set; }
        public string NameKol { get; set; }
        public int CodeMoin { get; set; }
        public string NameMoin { get; set; }
        public List<KatrHesabTafsiliDetailPrint> Detail { get; set; }
    }
}
