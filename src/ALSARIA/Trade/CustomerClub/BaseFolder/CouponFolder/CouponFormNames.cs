// Names the discount-coupon form (frmDiscountCouponAdd) reads and no file holds, written from that caller:
// its texts read through FarsiMessages by name (null when the resource lacks them), the coupon kinds
// (amount / percent, the club's calculation types) and the SMS parameter key of the coupon.
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Trade.CustomerClub.BaseFolder.CouponFolder
{
    internal static class LandedorLanguage
    {
        public static string GetWord(string key) => FarsiMessages.GetLocalizedString(key);
    }

    internal static class HasCodingLanguage
    {
        public static string HesabdariVaziateHesabErr2 => FarsiMessages.GetLocalizedString("HesabdariVaziateHesabErr2");
        public static string message_TafsiliNotSelected => FarsiMessages.GetLocalizedString("message_TafsiliNotSelected");
        public static string message_PopularityCouponAmountNotEntered => FarsiMessages.GetLocalizedString("message_PopularityCouponAmountNotEntered");
        public static string message_PopularityCouponPercentNotEntered => FarsiMessages.GetLocalizedString("message_PopularityCouponPercentNotEntered");
        public static string message_PopularityCouponPercentIsInvalid => FarsiMessages.GetLocalizedString("message_PopularityCouponPercentIsInvalid");
    }

    internal enum Dom
    {
        PopularityDiscountType_Amount = (int)PopularitySettingCalculationType.Price,
        PopularityDiscountType_Percent = (int)PopularitySettingCalculationType.Percent
    }

    internal static class KeyString
    {
        public const string PopularityDiscount = "PopularityDiscount";
    }
}
