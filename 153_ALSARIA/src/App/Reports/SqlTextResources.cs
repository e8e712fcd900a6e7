// Hidden string table that KardexReportReader reads its SQL from; the resource is missing, so it
// decodes nothing and returns the default value (see DESIGN.md, hidden strings).
namespace App.Reports
{
    internal static class SqlTextResources
    {
        internal static class o4g9Ohd61YuaDukHWg
        {
            internal static string pclhFtiE3j(int id) => default;
        }
    }
}
