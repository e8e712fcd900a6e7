// Kinds the goods line editor (003 ucKalaItemAdd) names: the detail kind stored in BargehDetail.Dom_ID_Noe
// (goods = 666, as EDetailType.Kala) and the row types of a returned-goods line and of a held line.
namespace ALSARIA.Enums
{
    public enum BargehdDetailNoe { Kala = 666, KalaBargasht = 9801 }

    public static class FactorRowType
    {
        public const BargehDetailRowType KalaBargasht = (BargehDetailRowType)9801;
    }

    public static class EntityRowType
    {
        public const BargehDetailRowType RowTypeMoghof = (BargehDetailRowType)9802;
    }
}

namespace ALSARIA.Enums
{
    // Permission names of the goods line dialogs (007 frmKalaItemAddForoosh.CheckMahdoodiat), group OperationSystem.HesabdariAmadeh.
    public enum HesabdariAmadeh { ToolTab_Goods_Insert = 98101, ToolTab_Goods_Edit = 98102, ToolTab_Goods_Close = 98103 }
}
