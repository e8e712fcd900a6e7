// Written for ALSARIA from its caller (FrmSearchKala): the lookup of the goods grid's column
// captions. The lookup hides its strings; like the other hidden lookups it decodes nothing and
// gives the default value.
namespace ALSARIA.Resource
{
    public static class frm_string_component
    {
        public static class enm_Ctrl_GridKala
        {
            public static string p1_col_Selected { get { return default(string); } }
            public static string p1_col_Child { get { return default(string); } }
            public static string p1_col_Name { get { return default(string); } }
        }
    }
}
