/*
 * Holds one summary row: identity columns, grouping columns and descriptive columns, followed by
 * quantity and amount totals. It only carries data and computes nothing, so every value comes from
 * whatever code fills it. The empty constructor leaves strings null and numbers zero.
 */
using ALSARIA.Enums;

namespace ALSARIA.Store.Report_BLL.Models.Automatic
{
    public class KartexAnbarOfficialQuantitySummery
    {
        public int Radif{get;set;}
        public int ID{get;set;}
        public int Code{get;set;}
        public string Name{get;set;}
        public int Pro_ID_Anbar{get;set;}
        public int Pro_Code_Anbar{get;set;}
        public string Pro_Title_Anbar{get;set;}
        public int Booth_ID{get;set;}
        public int Booth_Code{get;set;}
        public string Booth_Title{get;set;}
        public int Pro_ID_GroohKala{get;set;}
        public int Pro_Code_GroohKala{get;set;}
        public string Pro_Title_GroohKala{get;set;}
        public int Kal_ID{get;set;}
        /// <summary>
        /// Kal_Code and Kal_TechnicalCode are strings, unlike the int codes of the other groupings,
        /// so they compare as text rather than as numbers.
        /// </summary>
        public string Kal_Code{get;set;}
        public string Kal_TechnicalCode{get;set;}
        public string Kal_Title{get;set;}
        public long Taf_ID{get;set;}
        public long Taf_Code{get;set;}
        public string Taf_Title{get;set;}
        public int Dom_ID_Restoration{get;set;}
        public string Dom_Title_Restoration{get;set;}
        public int Pro_ID_Color{get;set;}
        public string Pro_Title_Color{get;set;}
        public int Pro_ID_Size{get;set;}
        public string Pro_Title_Size{get;set;}
        /// <summary>
        /// The quantity columns are double and the Mablagh columns below are decimal, so arithmetic
        /// that mixes the two needs an explicit conversion.
        /// </summary>
        public double MeghdarVaredeh{get;set;}
        public double MeghdarSadereh{get;set;}
        public double MeghdarMandeh{get;set;}
        public decimal MablaghFi{get;set;}
        public decimal MablaghVaredeh{get;set;}
        public decimal MablaghSadereh{get;set;}
        public decimal MablaghMandeh{get;set;}

        public KartexAnbarOfficialQuantitySummery()
        {

        }

    }
}
