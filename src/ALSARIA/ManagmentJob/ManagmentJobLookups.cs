// Hidden-string lookup the action form's designer calls (its table is not in the tree), and the message texts the
// action list reads as MessagesStrings.X: the lookup decodes nothing and returns empty text (Mono's layout and font
// code refuse a null); the messages read the program's string resources by name.
namespace ResourceStrings
{
    internal static class ManagmentJobStrings
    {
        internal static string Get(int id) { return string.Empty; }
    }
}

namespace ALSARIA.ManagmentJob
{
    internal static class MessagesStrings
    {
        internal static string DeleteWarning { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("ConfirmDelete"); } }
    }
}
