// The gateway list's column names and header texts (frmPaymentGatewayList reads them), which no file held:
// the column names are the members of PcPos_BLL.Models.PaymentGatewayView; the headers read the program's
// string resources by name (a missing entry reads as null, as in FarsiMessages).
namespace ALSARIA.PaymentGateway
{
    internal static class PaymentGatewayEnum
    {
        public const string ID = "ID";
        public const string IDVal = "ID";
        public const string NameVal = "Title";
        public const string ServiceModeNameVal = "Dom_Title_Detail";
        public const string MerchantIDVal = "MerchantID";
        public const string TerminalIDVal = "TerminalID";
        public const string TafsiliForShow = "Taf_ID";
    }

    internal static class gridItemHeaderLangEnum
    {
        public static string ComHeaderCode { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Code"); } }
        public static string ComHeaderName { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Name"); } }
        public static string ItemNamefieldequiplGatewaytype { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("ItemNamefieldequiplGatewaytype"); } }
        public static string ItemNamefieldequipl23 { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("ItemNamefieldequipl23"); } }
        public static string ItemNamefieldequipl30 { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("ItemNamefieldequipl30"); } }
        public static string TafsiliNameReport { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Taf_Title"); } }
    }
}
