/*
 * Three flat property bags carry query results to callers. None of them validates or computes
 * anything, so every value, Remind included, arrives exactly as it was filled.
 */
namespace ALSARIA.Trade.CustomerClub_BLL.Models
{
    public class ServiceScoringView
    {
        public int ID { get; set; }
        public string Taf_Title { get; set; }
        public int Score { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Percent is an int, so a fractional rate is truncated or rejected when the row is mapped.
        /// </summary>
        public int Percent { get; set; }
    }
    public class TagView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public string Value { get; set; }
        public string Dom_Detail_Title { get; set; }
        public string Dom_Status_Title { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
    }
    public class WalletReportView
    {
        public bool Selected { get; set; }
        public long Taf_ID { get; set; }
        public long Taf_Code { get; set; }
        public string Taf_Title { get; set; } 
        public decimal UpVote { get; set; }
        public decimal DownVote { get; set; }
        /// <summary>
        /// Remind is stored on its own, and nothing here keeps it equal to UpVote minus DownVote.
        /// </summary>
        public decimal Remind { get; set; }

    }
}
