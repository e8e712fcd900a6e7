/*
 * Print models for a SanadPrint header and its SanadDetailPrint rows. The header keeps the numeric
 * NoeSanad and Vaziat beside their string forms, and callers fill each one separately. Each row
 * holds Kol, Moin and up to three Taf levels, and it builds a combined code and name from them
 * when those properties are read.
 */
using System.Collections.Generic;
using ALSARIA.Authentication_BLL;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Finance.CorporateAccounting_BLL.Models.Print;
using ALSARIA.Enums;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Models.Print
{
    public class SanadPrint
    {
        public SanadPrint()
        {
        }

        public int Code { get; set; }
        public int CodeSanad { get; set; }
        public int Tarikh { get; set; }
        public string Sharh { get; set; }
        public int NoeSanad { get; set; }
        public string NoeSanadString { get; set; }
        public int Vaziat { get; set; }
        public string VaziatString { get; set; }
        public List<SanadDetailPrint> Detail { get; set; }
    }
    public class SanadDetailPrint
    {
        public SanadDetailPrint()
        {
        }
        public int Kol_ID { get; set; }
        public string Kol_Code { get; set; }
        public string Kol_Title { get; set; }
        public int Moin_ID { get; set; }
        public string Moin_Code { get; set; }
        public string Moin_Title { get; set; }
        public long Taf_ID { get; set; }
        public long Taf_Code { get; set; }
        public long Taf_ID2 { get; set; }
        public string Taf_Title { get; set; }
        public long Taf_Code2 { get; set; }
        public string Taf_Title2 { get; set; }
        public long Taf_ID3 { get; set; }
        public long Taf_Code3 { get; set; }
        public string Taf_Title3 { get; set; }
        public int SerialNo { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Joins Kol_Code and Moin_Code with "/" and appends each Taf code only when it is
        /// positive, so zero codes are skipped. For example, Kol_Code "1", Moin_Code "02", Taf_Code
        /// 5, Taf_Code2 0 and Taf_Code3 7 give "1/02/5/7".
        /// </summary>
        public string CodeHesab
        {
            get
            {
                string temp = Kol_Code + "/" + Moin_Code;
                if (Taf_Code > 0)
                    temp = temp + "/" + Taf_Code.ToString();
                if (Taf_Code2 > 0)
                    temp = temp + "/" + Taf_Code2.ToString();
                if (Taf_Code3 > 0)
                    temp = temp + "/" + Taf_Code3.ToString();
                return temp;
            }
        }
        /// <summary>
        /// Unlike CodeHesab, this property picks the Taf parts by the Taf_ID fields, not the codes,
        /// and joins them with " - ". A row with Taf_ID 0 leaves out Taf_Title even when that title
        /// is set.
        /// </summary>
        public string NameHesab
        {
            get
            {
                string temp = Kol_Title + " - " + Moin_Title;
                if (Taf_ID > 0)
                    temp = temp + " - " + Taf_Title;
                if (Taf_ID2 > 0)
                    temp = temp + " - " + Taf_Title2;
                if (Taf_ID3 > 0)
                    temp = temp + " - " + Taf_Title3;
                return temp;
            }
        }
        public decimal BedehKar { get; set; }
        public decimal BestanKar { get; set; }
    }
}
