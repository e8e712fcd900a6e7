/*
 * Represents one row of a twelve-month report: an account heading made of an ID, a code and a
 * title, followed by one decimal amount per month. Month1 through Month12 are labeled in order
 * with the Persian solar calendar month names from Farvardin to Esfand, so Month1 is the first
 * month of that year and not January.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace ALSARIA.Treasury_BLL.Models
{
    public class CostReportView
    {
        public bool Selected { get; set; }


        public long ID { get; set; }


        public long Code { get; set; }
        /// <summary>
        /// Title is limited to 100 characters by DataAnnotations validation, twice the 50 used by
        /// most string fields in the neighboring models.
        /// </summary>
        [
            DisplayName("سرفصل"),
            StringLength(100),
        ]
        public string Title { get; set; }
        [
            DisplayName("فروردین"),
        ]
        public decimal Month1 { get; set; }
        [
            DisplayName("اردیبهشت"),
        ]
        public decimal Month2 { get; set; }
        [
            DisplayName("خرداد"),
        ]
        public decimal Month3 { get; set; }
        [
            DisplayName("تیر"),
        ]
        public decimal Month4 { get; set; }
        [
            DisplayName("مرداد"),
        ]
        public decimal Month5 { get; set; }
        [
            DisplayName("شهریور"),
        ]
        public decimal Month6 { get; set; }
        [
            DisplayName("مهر"),
        ]
        public decimal Month7 { get; set; }
        [
            DisplayName("آبان"),
        ]
        public decimal Month8 { get; set; }
        [
            DisplayName("آذر"),
        ]
        public decimal Month9 { get; set; }
        [
            DisplayName("دی"),
        ]
        public decimal Month10 { get; set; }
        [
            DisplayName("بهمن"),
        ]
        public decimal Month11 { get; set; }
        [
            DisplayName("اسفند"),
        ]
        public decimal Month12 { get; set; }
    }
}
