// A hidden-string lookup that frmVoucherSubjectView reads (its table is not in the tree): it decodes nothing.
namespace ALSARIA.Finance.GeneralAccounting
{
    internal static class ProtectedStrings
    {
        internal static string Get(int id) { return default; }
    }
}
