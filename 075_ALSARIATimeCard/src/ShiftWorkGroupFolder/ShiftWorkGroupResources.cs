// The strings the work-group shift screens (FrmShiftWorkGroupAdd, FrmShiftWorkGroupList) read as TitleMessage.X and
// Messages.X; their resource file is missing. They read the program's string resources by name (a missing entry reads as null).
namespace ALSARIA.TimeCard.ShiftWorkGroupFolder
{
    internal static class TitleMessage
    {
        private static string Get(string name) { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString(name, ALSARIA.Entity.FarsiMessages.Culture); }
        internal static string Adding { get { return Get("Adding"); } }
        internal static string Editing { get { return Get("Editing"); } }
    }

    internal static class Messages
    {
        internal static string DoYouWantToDeleteRecord { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("DoYouWantToDeleteRecord", ALSARIA.Entity.FarsiMessages.Culture); } }
    }
}
