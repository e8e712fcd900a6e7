// Column names TafsiliRemindBll.InitGrid gives its grid (written from that caller): each names the
// TafsiliRemindView property that TafsiliRemindDal.GetAllView fills for it; the codes the view does not
// carry (cycle type, status, nature and return-nature codes) name no property and show empty.
namespace ALSARIA.Common_BLL
{
    internal static class ColNameEng { public const string Description = "Taf_Title"; }
    internal static class colFC_ID
    {
        internal static class Cycle
        {
            public const string Code = "Fc_Code";
            internal static class CycleType { public const string Name = "CycleType_Name"; }
        }
    }
    internal static class colPro_ID_VahedMali { internal static class Project { public const string NameFull = "Pro_ID_VahehMali_Title"; } }
    internal static class colDom_ID_Vaziat { internal static class Domain { public const string Code = "Vaziat_Code"; public const string Name = "Dom_Title_Vaziat"; } }
    internal static class colPrice { public const string C_Price = "Price"; public const string C_PriceFa = "مبلغ"; }
    internal static class colDom_ID_Nature { internal static class Domain { public const string Code = "Nature_Code"; public const string Name = "NatureString"; } }
    internal static class colDom_ID_NatureRemind { internal static class Domain { public const string Code = "NatureRemind_Code"; public const string Name = "Dom_Title_NatureRemind"; } }
}
