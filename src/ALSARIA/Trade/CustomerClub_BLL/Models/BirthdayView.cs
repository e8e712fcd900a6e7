/*
 * Plain data row for a birthday list with a selection flag.
 */
namespace ALSARIA.Trade.CustomerClub_BLL.Models {
    public class BirthdayView {
        public bool Selected { get; set; }
		public int ID { get; set; }
        public string FullName { get; set; }
        public int TarikhTavallod { get; set; }
    }
}
