// Row of the remaining-stock-per-goods query, written from GozareshRemindKalaByUnitDal (its SELECT columns).
namespace ALSARIA.CommercialReport_BLL.Models
{
    public class GozareshRemindKalaByUnitView
    {
        public int Prod_ID { get; set; }
        public decimal RemindAllCount { get; set; }
    }
}
