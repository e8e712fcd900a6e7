// Hidden-string lookup that frmKalaAdd reads (messages and a help address): it decodes nothing and gives the default.
namespace ALSARIA.Base.Goods
{
    internal static class TB6MboqgknMmE8WEgj
    {
        internal static class ajU9On595Zc9hTRnYZ
        {
            internal static string MOesF2V6lB(int id)
            {
                return default(string);
            }
        }
    }
}
