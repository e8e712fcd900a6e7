// Hidden-string lookup that 151 frmAccountHeaderDependencyAdd reads (column names and messages);
// no decoder: each entry is the default value of its type.
namespace ALSARIA.Static
{
    public static class StringStatic
    {
        public static readonly string CodeColumn = default;
        public static readonly string TitleColumn = default;
        public static readonly string MoinNotSelected = default;
        public static readonly string NoRowSelected = default;
        public static readonly string IdColumn = default;
    }
}
