// Hidden-string lookup that 151 frmAccountHeaderDependencyAdd reads (column names and messages);
// no decoder: each entry is the default value of its type.
namespace ALSARIA.Static
{
    public static class StringStatic
    {
        public static readonly string YdaKhYTLDltbUWbGwb = default;
        public static readonly string vewJqhSMvsEFDSpRHR = default;
        public static readonly string ZFixxeXlNWQoxjvIJsA = default;
        public static readonly string DFpCVfPpkOugBVNAcfICT = default;
        public static readonly string epAqDhpJUornOBb = default;
    }
}
