// Resource texts of the payments list (frmPardakhtView) whose resource file is not in the tree: each gives empty
// text, as the value goes to a control (a button's title and name, a message box's caption).
namespace ALSARIA.Treasury
{
    internal static class ProjectResource
    {
        public static string Payment_SearchSetting() { return string.Empty; }
        public static string Recived_SearchSetting() { return string.Empty; }
        public static string Rebate_SearchSetting() { return string.Empty; }
        public static string SearchSetting() { return string.Empty; }
        public static string Yes() { return string.Empty; }
        public static string Delete() { return string.Empty; }
    }
}
