// The strings and grid field names the courier list (frmPeikView) reads as Messages.X and Fields.X; their
// resource file is missing. Messages read the program's string resources by name (a missing entry reads as null).
namespace ALSARIA.Sale.PeikFolder
{
    internal static class Messages
    {
        internal static string HasNotData { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("HasNotData"); } }
        internal static string DeleteWarning { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("ConfirmDelete"); } }
        internal static string YesOrNo { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("YesOrNo"); } }
    }

    internal static class Fields
    {
        internal const string ID = "ID";
    }
}
