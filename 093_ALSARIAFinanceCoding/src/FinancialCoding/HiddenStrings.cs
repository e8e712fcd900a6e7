// The hidden-string lookup FrmAccountLevels reads its names and texts from; decodes nothing (default).
namespace AjfsyKbN8anmV4STrd
{
    internal static class u5CP6rkvgUfgU3MWgx
    {
        internal static string rORGu0cYLb(int id) { return default(string); }
    }
}
