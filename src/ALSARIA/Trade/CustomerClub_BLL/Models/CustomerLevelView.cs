/*
 * Plain data row for a customer level: an ID and code, a status title, a title, two score fields,
 * two price fields and a description.
 */
namespace ALSARIA.Trade.CustomerClub_BLL.Models {
    public class CustomerLevelView {
        public int ID { get; set; }
		public int Code { get; set; }
        public string Dom_Status_Title { get; set; }
        public string Title { get; set; }
        public int ScoreAz { get; set; }
        public int ScoreEla { get; set; }
        public decimal PriceAz { get; set; }
        public decimal PriceEla { get; set; }
        public string Description { get; set; }
    }
}
