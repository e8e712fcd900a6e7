// Hidden-string lookup and start-up call that FrmEmalDastmozdView reads: it decodes nothing and gives empty text,
// as the form hands the value to controls (names, fonts, grid columns) that refuse null.
namespace ALSARIA.IndustrialAccounting.Dastmozd
{
    internal static class WQZ4kRrQeGHfDN40np
    {
        internal static class LSVT6Yk95Z4pvo4nTJ
        {
            internal static string Yq0JnLyGXA(int id)
            {
                return string.Empty;
            }
        }
    }

    internal static class Y2xhTx1qV1q0jJ9a1U
    {
        internal static class J7PiouTZeAkHl1u5JE
        {
            internal static void StGoD04xB00cr()
            {
            }
        }
    }
}
