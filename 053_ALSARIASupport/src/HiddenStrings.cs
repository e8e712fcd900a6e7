// Hidden-string lookup that FrmSupportAdd names (using static); it decodes nothing and returns the default value.
namespace AT0COSScMKGfvl2ie7
{
    internal static class bBSGg8LiqdDSL52VrP
    {
        internal static string xvf4YueIQI(int id)
        {
            return default(string);
        }
    }
}
