// The goods-kind list 105 frmConvertKalaGroup compares HI.vwGoods.DOM_ID with (GoodsDomainTypes.Temp_DomainType)
// and no file holds: the main goods are the general goods kind (KalaType.GeneralGoods).
namespace ALSARIA.Enums
{
    public static class GoodsDomainTypes
    {
        public enum Temp_DomainType
        {
            کالا_اصلی = KalaType.GeneralGoods,
        }
    }
}
