// The strings and grid field names the courier list (frmPeikView) reads as Messages.X and Fields.X; their
// resource file is missing. Messages read the program's string resources by name (a missing entry reads as null).
namespace ALSARIA.Sale.PeikFolder
{
    internal static class Messages
    {
        private static string Get(string name) { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString(name, ALSARIA.Entity.FarsiMessages.Culture); }
        internal static string HasNotData { get { return Get("HasNotData"); } }
        internal static string DeleteWarning { get { return Get("DeleteWarning"); } }
        internal static string YesOrNo { get { return Get("YesOrNo"); } }
    }

    internal static class Fields
    {
        internal const string ID = "ID";
    }
}
