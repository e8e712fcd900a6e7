// Hidden-string lookup named by frmSelectMarker: nothing is decoded; it returns the default value (null).
namespace ResourceStrings
{
    internal static class MapStrings
    {
        internal static string Get(int id) { return null; }
    }
}
