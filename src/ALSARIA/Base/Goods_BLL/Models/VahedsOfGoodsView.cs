/*
 * Pairs a goods id with a unit id; both are zero when unset.
 */
namespace ALSARIA.Base.Goods_BLL.Models
{
    public class VahedsOfGoodsView
    {
        public int Kal_ID { get; set; }
        public int Pro_ID_Unit { get; set; }
    }
}
