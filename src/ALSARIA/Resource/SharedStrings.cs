// Resource strings shared by forms (their .resx is not in the tree): each reads its text from FarsiMessages.
// Written from the callers (078 contractor forms).
using ALSARIA.Entity;

namespace ALSARIA.Resource
{
    public static class SharedStrings
    {
        public static string TitleForEdit { get { return FarsiMessages.ResourceManager.GetString("Edit"); } }
        public static string TitleForNew { get { return FarsiMessages.ResourceManager.GetString("Add"); } }
        public static string MessageBox_Delete_Confirm { get { return FarsiMessages.ResourceManager.GetString("ConfirmDelete"); } }
        public static string MessageBox_Delete_Title { get { return FarsiMessages.ResourceManager.GetString("Delete"); } }
    }
}
