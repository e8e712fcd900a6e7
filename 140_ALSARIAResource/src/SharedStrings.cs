// Resource strings shared by forms (their .resx is not in the tree): each reads as null, as a missing
// resource entry does. Written from the callers (078 contractor forms).
namespace ALSARIA.Resource
{
    public static class SharedStrings
    {
        public static string TitleForEdit { get { return default; } }
        public static string TitleForNew { get { return default; } }
        public static string MessageBox_Delete_Confirm { get { return default; } }
        public static string MessageBox_Delete_Title { get { return default; } }
    }
}
