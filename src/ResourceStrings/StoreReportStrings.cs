// Hidden-string lookup that ReceptionRialyBll reads (its grid's column names): it decodes nothing and gives the default.
namespace ResourceStrings
{
    internal static class StoreReportStrings
    {
        internal static string Get(int id)
        {
            return default(string);
        }
    }
}
