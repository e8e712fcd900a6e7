// Hidden-string lookup that FrmSupportAdd names (using static); it decodes nothing and returns the empty text, since
// the designer hands it to controls (README, "Hidden strings").
namespace AT0COSScMKGfvl2ie7
{
    internal static class bBSGg8LiqdDSL52VrP
    {
        internal static string xvf4YueIQI(int id)
        {
            return string.Empty;
        }
    }
}
