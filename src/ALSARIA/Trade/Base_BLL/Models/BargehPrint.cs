/*
 * Holds the header values of one Bargeh for printing, with its rows in Items. The two string time
 * properties are not stored: each is computed from its integer time whenever it is read.
 */
using ALSARIA.EntityView;
using ALSARIA.Utility;
using System.Collections.Generic;

namespace ALSARIA.Trade.Base_BLL.Models
{
    public class BargehPrint
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int DailyNumber { get; set; }
        //عامل
        public int FC_Code { get; set; }
        public string Pro_Title_VahedMali { get; set; }

        //اطلاعات تاریخ و ساعت
        public int Tarikh { get; set; }
        public int Saat { get; set; }
        /// <summary>
        /// Read-only and recomputed on every get from Saat through Types.ConvertIntTimeTotring, so
        /// it follows any later change to Saat.
        /// </summary>
        public string SaatString { get { return Types.ConvertIntTimeTotring(Saat); } }

        //اطلاعات طرف حساب
        public long Taf_Code_Moshtari { get; set; }
        public string Taf_Title_Moshtari { get; set; }
        public string Tavasot { get; set; }
        public decimal PriceSandoogh { get; set; }
        public decimal DarsadTakhfif { get; set; }
        public decimal PriceTakhfif { get; set; }
        public decimal DarsadEzafeh { get; set; }
        public decimal PriceEzafeh { get; set; }
        public long Taf_Code_Visitor { get; set; }
        public string Taf_Title_Visitor { get; set; }
        public double DarsadVisitor { get; set; }
        public decimal PriceVisitor { get; set; }


        public string Description { get; set; }
        public string Kar_Title_Creator { get; set; }
        public int TarikhSabt { get; set; }
        public int SaatSabt { get; set; }
        /// <summary>
        /// Same conversion as SaatString, applied to SaatSabt.
        /// </summary>
        public string SaatSabtString { get { return Types.ConvertIntTimeTotring(SaatSabt); } }
        /// <summary>
        /// The constructor leaves this null, so callers must assign a list before reading the rows.
        /// </summary>
        public List<BargehDetailPrint> Items { get; set; }
        public BargehPrint()
        {
        }
    }
}
