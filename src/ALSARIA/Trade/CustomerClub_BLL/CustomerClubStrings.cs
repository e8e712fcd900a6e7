// The string resource classes Str / Framework.Str that TagBll and WalletReportBll read for grid headers and no
// file holds (their .resx is missing). Members read the program's string resources by name (a missing entry
// reads as null, as in FarsiMessages).
namespace ALSARIA.Trade.CustomerClub_BLL
{
    internal static class Str
    {
        public static string Code { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Code"); } }
        public static string Title { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Title"); } }
        public static string Dom_Name { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Dom_Name"); } }
        public static string UpVote { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("UpVote"); } }
        public static string DownVote { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("DownVote"); } }
        public static string Mande { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Mande"); } }
    }

    internal static class Framework
    {
        internal static class Str
        {
            public static string MeliCode { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("MeliCode"); } }
        }
    }
}

namespace FarsiLibrary.Win.Globalization
{
    // The number format WalletReportBll gives its balance column (digit groups, up to two decimals).
    public static class NumberFormatInfo
    {
        public const string PersianDecimalNumbersPlaceholder = "#,0.##";
    }
}
