/*
 * Holds one row of a view as settable properties with no logic: a bool Selected flag, 64-bit
 * visitor id and code, a title, several decimal amounts, an int Month and twelve decimal columns
 * Month01 to Month12 plus MonthSum.
 */
using System;

namespace ALSARIA.CommercialReport_BLL.Models
{
    public class VisitorMonthlySaleReportView
    {
        public bool Selected { get; set; }
        public Int64 Taf_ID_Visitor { get; set; }
        public Int64 Taf_Code_Visitor { get; set; }
        public string Taf_Title_Visitor { get; set; }
        public decimal Price { get; set; }
        public decimal Mablagh { get; set; }
        public decimal MablaghTakhfif { get; set; }
        public decimal MablaghReturn { get; set; }
        public decimal MablaghKhales { get; set; }
        public decimal MablaghFinal { get; set; }
        /// <summary>
        /// Nothing here ties Month to the Month01–Month12 columns or keeps MonthSum equal to their
        /// total, so whatever fills the row must set each one.
        /// </summary>
        public int Month { get; set; }
        public decimal Month01 { get; set; }
        public decimal Month02 { get; set; }
        public decimal Month03 { get; set; }
        public decimal Month04 { get; set; }
        public decimal Month05 { get; set; }
        public decimal Month06 { get; set; }
        public decimal Month07 { get; set; }
        public decimal Month08 { get; set; }
        public decimal Month09 { get; set; }
        public decimal Month10 { get; set; }
        public decimal Month11 { get; set; }
        public decimal Month12 { get; set; }
        public decimal MonthSum { get; set; }
    }
}
