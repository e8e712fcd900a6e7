// Names of the opening-stock permissions (AmaliateSystem rows of group OperationSystem.Goods, database/070_GoodsStore.sql)
// that frmKalaDarAnbarView looks up in MahdoodiatBll.GetMahdoodiatView; written from that caller.

namespace ALSARIA.Base.Goods
{
    public static class MahdConst
    {
        public static class G
        {
            public const string InsertKalaDarAnbar = "InsertKalaDarAnbar";
            public const string UpdateKalaDarAnbar = "UpdateKalaDarAnbar";
            public const string DeleteKalaDarAnbar = "DeleteKalaDarAnbar";
            public const string ViewKalaDarAnbar = "ViewKalaDarAnbar";
            public const string ViewKalaDarAnbar2 = "ViewKalaDarAnbar";
        }
    }
}
