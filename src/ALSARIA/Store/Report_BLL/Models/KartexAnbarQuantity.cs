/*
 * Holds one row of a report as public auto-implemented get/set properties, with no constructor,
 * methods or validation. Every value starts at its type default (0, false or null) until a caller
 * assigns it. Several values come in ID and title pairs, such as Dom_ID_PriceType with
 * Dom_Title_PriceType, and nothing in the class keeps a pair consistent.
 */
namespace ALSARIA.Store.Report_BLL.Models
{
    public class KartexAnbarQuantity
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public int Dom_ID_PriceType { get; set; }
        public string Dom_Title_PriceType { get; set; }
        public int Radif { get; set; }
        public int Reference_ID { get; set; }
        public int Reference_Code { get; set; }
        /// <summary>
        /// Reference_Date and Reference_Time are plain ints rather than DateTime, so any formatting
        /// or comparison is left to the code that reads them.
        /// </summary>
        public int Reference_Date { get; set; }
        public int Reference_Time { get; set; }
        public int Dom_ID_Marja { get; set; }
        public string Dom_Title_Marja { get; set; }
        /// <summary>
        /// Taf_ID and Taf_Code are long, while the other IDs and codes are int, so copying them
        /// into an int can overflow.
        /// </summary>
        public long Taf_ID { get; set; }
        public long Taf_Code { get; set; }
        public string Taf_Title { get; set; }
        public int Pro_ID_GroohAshkhas { get; set; }
        public string Sharh { get; set; }
        public int Kar_ID_Creator { get; set; }
        public int Pro_ID_Anbar { get; set; }
        public int Pro_Code_Anbar { get; set; }
        public string Pro_Title_Anbar { get; set; }
        public int Kal_ID { get; set; }
        /// <summary>
        /// Kal_Code is a string, unlike Pro_Code_Anbar, so leading zeros or letters are kept.
        /// </summary>
        public string Kal_Code { get; set; }
        public string Kal_TechnicalCode { get; set; }
        public string Kal_Title { get; set; }
        public int Pro_ID_Unit { get; set; }
        public string Pro_Title_Unit { get; set; }
        public int Pro_ID_GroohKala { get; set; }
        public bool IsEntry { get; set; }
        /// <summary>
        /// Meghdar is double, but Fee and the sums below are decimal, so arithmetic that mixes them
        /// needs an explicit cast.
        /// </summary>
        public double Meghdar { get; set; }
        public decimal Fee { get; set; }
        public decimal Reference_Price { get; set; }
        public decimal FeeTedad { get; set; }
        public decimal SumMablaghTedadVaredeh { get; set; }
        public decimal SumMablaghTedadSadereh { get; set; }
        public int SaatSabt { get; set; }
        public double MeghdarVaredeh { get; set; }
        public double MeghdarSadereh { get; set; }
        /// <summary>
        /// MeghdarPack is a string, unlike the other Meghdar values.
        /// </summary>
        public string MeghdarPack { get; set; }
        public double MeghdarMandeh { get; set; }
        public int Dom_ID_Restoration { get; set; }
        public string Dom_Title_Restoration { get; set; }
    }
}
