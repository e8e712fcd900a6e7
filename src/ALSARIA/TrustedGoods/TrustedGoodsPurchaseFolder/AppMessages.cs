// Resource strings of frmKalaItemAddTrustedGoodsPurchase (window titles): read from the shared message resources; a missing entry reads as null.
namespace ALSARIA.TrustedGoods.TrustedGoodsPurchaseFolder
{
    internal static class AppMessages
    {
        internal static string BargehAddHeader => ALSARIA.Entity.FarsiMessages.GetLocalizedString(nameof(BargehAddHeader));
        internal static string BargehEditHeader => ALSARIA.Entity.FarsiMessages.GetLocalizedString(nameof(BargehEditHeader));
    }
}
