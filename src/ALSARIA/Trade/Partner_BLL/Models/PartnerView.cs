namespace ALSARIA.Trade.Partner_BLL.Models
{
    /// <summary>A partner's share as the partners list shows it.</summary>
    public class PartnerView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int FC_ID { get; set; }
        public int Pro_ID_VahedMali { get; set; }
        public int Dom_ID_RowType { get; set; }
        public long Taf_ID { get; set; }
        public string TafsiliTitle { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        /// <summary>Quantity times price: the partner's share in money.</summary>
        public decimal Total { get; set; }
        public decimal? ProfitRate { get; set; }
        public string Description { get; set; }
    }
}
