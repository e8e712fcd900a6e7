// The strings the work-group shift screens (FrmShiftWorkGroupAdd, FrmShiftWorkGroupList) read as TitleMessage.X and
// Messages.X; their resource file is missing. They read the program's string resources by name (a missing entry reads as null).
namespace ALSARIA.TimeCard.ShiftWorkGroupFolder
{
    internal static class TitleMessage
    {
        internal static string Adding { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Add"); } }
        internal static string Editing { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Edit"); } }
    }

    internal static class Messages
    {
        internal static string DoYouWantToDeleteRecord { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("DoYouWantToDeleteRecord"); } }
    }
}
