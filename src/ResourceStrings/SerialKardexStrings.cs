// Hidden string table that KardexReportReader reads its SQL from; the resource is missing, so it
// decodes nothing and returns the default value (see DESIGN.md, hidden strings).
namespace ResourceStrings
{
    internal static class SerialKardexStrings
    {
        internal static string Get(int id) => default;
    }
}
