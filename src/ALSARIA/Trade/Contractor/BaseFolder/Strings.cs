// Resource strings the contractor base forms read (their .resx is not in the tree): each reads its text
// from FarsiMessages.
using ALSARIA.Entity;

namespace ALSARIA.Trade.Contractor.BaseFolder
{
    internal static class Strings
    {
        internal static string Grade_Message_Validation_Title { get { return FarsiMessages.ResourceManager.GetString("AlrifenVaredNashode"); } }
        internal static string Grade_Message_Save_Error { get { return FarsiMessages.ResourceManager.GetString("CannotSaveDetail"); } }
    }
}
