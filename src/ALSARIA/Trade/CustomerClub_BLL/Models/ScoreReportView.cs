/*
 * Holds one row of the points report as settable properties, with no logic or checks; nothing here
 * keeps Remind in step with UpVote and DownVote.
 */
namespace ALSARIA.Trade.CustomerClub_BLL.Models
{
    public class ScoreReportView
    {
        //-------------------------------------------------------------------------------
        public bool Selected { get; set; }
        public long Taf_ID { get; set; }
        public long Taf_Code { get; set; }
        public string Taf_Title { get; set; }
        /// <summary>
        /// Points are decimal here, unlike the int weights, so fractional totals fit.
        /// </summary>
        public decimal UpVote { get; set; }
        public decimal DownVote { get; set; }
        public decimal Remind { get; set; }
        //-------------------------------------------------------------------------------
    }
}
