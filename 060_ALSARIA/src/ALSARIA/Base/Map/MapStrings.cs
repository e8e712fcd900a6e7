// Hidden-string lookup named by frmSelectMarker: nothing is decoded; it returns the default value (null).
namespace mSRIbUaNSW6nJJZ0mU
{
    internal static class VqP32YwvWjh1LBlOYQ
    {
        internal static string xSkKYxcgCt(int id) { return null; }
    }
}
