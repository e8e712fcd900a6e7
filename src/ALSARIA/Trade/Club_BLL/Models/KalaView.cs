// A goods line of a station bill: built by BargehDetailStationDal.GetKalaList, listed by frmKalaList; written from those callers.
namespace ALSARIA.Trade.Club_BLL.Models
{
    public class KalaView
    {
        /// <summary>The BargehDetails row ID.</summary>
        public int ID { get; set; }
        public string Kal_Code { get; set; }
        public string Kal_Title { get; set; }
        public double Tedad { get; set; }
        public decimal Price { get; set; }
    }
}
