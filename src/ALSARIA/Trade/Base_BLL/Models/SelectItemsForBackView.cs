// One line of an invoice offered for return in frmSelectItemsForBack (the Selected tick is the user's pick).
namespace ALSARIA.Trade.Base_BLL.Models
{
    public class SelectItemsForBackView
    {
        public int ID { get; set; }
        public int Bar_ID { get; set; }
        public int? Kal_ID { get; set; }
        public string Title { get; set; }
        public double Tedad { get; set; }
        public double TedadBargashti { get; set; }
        public decimal Mablagh { get; set; }
        public bool Selected { get; set; }
    }
}
