// Hidden-string lookups the report models call (their tables are not in the tree): they decode nothing
// and return the default value of the type the callers need.
namespace ALSARIA.Finance.CorporateAccounting_BLL.Models
{
    internal static class EncryptedStrings
    {
        public static string Get(int id) { return default; }
    }

    internal static class Str
    {
        public enum OperationEnum { father7, father8 }

        public static string Space(OperationEnum id) { return default; }
    }
}
