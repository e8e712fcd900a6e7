// Hidden-string lookup that ReceptionRialyBll reads (its grid's column names): it decodes nothing and gives the default.
namespace ALSARIA.Store.Report_BLL.Official
{
    internal static class XX2LY8TZMRuZV73TU5
    {
        internal static class AW0PPrIAbfTX0sgVUm
        {
            internal static string iXXRkCCUS0(int id)
            {
                return default(string);
            }
        }
    }
}
