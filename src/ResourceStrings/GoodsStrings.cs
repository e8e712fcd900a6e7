// Hidden-string lookup that frmKalaAdd reads (messages and a help address): it decodes nothing and gives the default.
namespace ResourceStrings
{
    internal static class GoodsStrings
    {
        internal static string Get(int id)
        {
            return default(string);
        }
    }
}
