// Resource strings the contractor base forms read (their .resx is not in the tree): each reads as null,
// as a missing resource entry does.
namespace ALSARIA.Trade.Contractor.BaseFolder
{
    internal static class Strings
    {
        internal static string Grade_Message_Validation_Title { get { return default; } }
        internal static string Grade_Message_Save_Error { get { return default; } }
    }
}
