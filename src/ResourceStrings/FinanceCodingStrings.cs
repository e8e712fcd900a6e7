// The hidden-string lookup FrmAccountLevels reads its names and texts from; decodes nothing (default).
namespace ResourceStrings
{
    internal static class FinanceCodingStrings
    {
        internal static string Get(int id) { return default(string); }
    }
}
