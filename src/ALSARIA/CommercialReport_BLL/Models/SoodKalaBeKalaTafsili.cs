/*
 * Holds one row of data as plain settable properties with no logic: integer and 64-bit ids and
 * codes, text titles, double quantities and decimal amounts.
 */
using System;

namespace ALSARIA.CommercialReport_BLL.Models
{
    public class SoodKalaBeKalaTafsili
    {
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public Int64 Taf_ID { get; set; }
        public Int64 Taf_Code { get; set; }
        public int Pro_ID_GroohAshkhas { get; set; }
        public string Taf_Title { get; set; }
        /// <summary>
        /// Sharh alone is declared string?, so nullable analysis treats only it as possibly null,
        /// though the other strings also start as null.
        /// </summary>
        public string? Sharh { get; set; }
        public int Dom_ID_Restoration { get; set; }
        public int Pro_ID_Anbar { get; set; }
        public int Pro_Code_Anbar { get; set; }
        public string Pro_Title_Anbar { get; set; }
        public int Pro_ID_GroohKala { get; set; }
        public int Kal_ID { get; set; }
        public string Kal_Code { get; set; }
        public string Kal_Title { get; set; }
        /// <summary>
        /// These three are double while the amounts below are decimal, so mixing them in arithmetic
        /// needs an explicit cast.
        /// </summary>
        public double Tedad { get; set; }
        public double Meghdar1 { get; set; }
        public double Meghdar2 { get; set; }
        public decimal Mablagh { get; set; }
        public decimal MablaghMiangin { get; set; }
        public decimal MablaghJam { get; set; }
        public decimal MablaghJamMiangin { get; set; }
        public decimal MablaghSood { get; set; }
        public decimal MablaghArzeshAfzoodeh { get; set; }
        public decimal MablaghTakhfif { get; set; }
        public decimal MablaghVizitor { get; set; }
        public decimal MablaghSoodKhales { get; set; }
    }
}
