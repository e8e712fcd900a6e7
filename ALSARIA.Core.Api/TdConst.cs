/*
 * Texts the start-up serves in place of the site (hardware lock missing, credit expired) and the
 * password handed to LoginBll for the configured free user.
 */
namespace ALSARIA.Core.Api
{
    public static class TdConst
    {
        public const string LisenceLock = "قفل سخت افزاری یا مجوز نرم افزار یافت نشد";
        public const string CreditFail = "API Credit has been expired";
        public const string FreeUserPassword = "";
    }
}

namespace HI.Api.DataAccessLayers
{
    /// <summary>The TINY+ SDK's result for "key found" (0), as a string.</summary>
    public static class api
    {
        public const string HasError = "0";
    }
}
