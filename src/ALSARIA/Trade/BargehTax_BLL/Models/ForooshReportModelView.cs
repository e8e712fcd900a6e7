/*
 * Describes one row of a sales report as flat settable properties: the document numbers and date,
 * customer, money totals, visitor, status, creator and entry time. No member holds logic, so every
 * value comes from whoever fills the row.
 */
using System;

 
 

namespace ALSARIA.Trade.BargehTax_BLL.Models
{
    public class ForooshReportModelView
    {
        public int ID { get; set; }
        public long Mat_ID { get; set; }
        public int Code { get; set; }
        public int DailyNumber { get; set; }
        public int Tarikh { get; set; }

        public long Taf_ID_Moshtari { get; set; }
        public long Taf_Code_Moshtari { get; set; }
        public String Taf_Title_Moshtari { get; set; }

        /// <summary>
        /// These amounts are stored independently, and nothing here checks that they add up.
        /// </summary>
        public decimal JamKala { get; set; }
        public decimal JamTakhfif { get; set; }
        public decimal JamEzafeh { get; set; }
        public decimal JamFactor { get; set; }
        public decimal JamNaghd { get; set; }
        public decimal JamHavaleh { get; set; }
        public decimal JamChek { get; set; }
        public decimal MablaghPardakhtiFactor { get; set; }
        public decimal MablaghMandehFactor { get; set; }


        public long Taf_ID_Visitor { get; set; }
        /// <summary>
        /// Only this visitor code is nullable; the other IDs and codes default to 0 when unset.
        /// </summary>
        public long? Taf_Code_Visitor { get; set; }
        public String Taf_Title_Visitor { get; set; }
        public decimal Mablagh_Visitor { get; set; }





        public short Dom_ID_Vaziat { get; set; }
        public String Dom_Title_Vaziat { get; set; }


        public int Kar_ID_Creator { get; set; }
        public String Kar_Title_Creator { get; set; }
        public int TarikhSabt { get; set; }
        public short SaatSabt { get; set; }

        public String Sharh { get; set; }
        public String Tavasot { get; set; }
        /// <summary>
        /// A free flag, false by default, with no tie to the stored data.
        /// </summary>
        public Boolean Selected { get; set; }
    }
}
