// HI.Language.Language: the message texts frmKalaDarAnbarView asks for, read from FarsiMessages by name.
using ALSARIA.Entity;

namespace HI.Language
{
    public static class Language
    {
        public static string DoYouWantDelete() { return FarsiMessages.GetLocalizedString("ConfirmDelete"); }

        public static string DoYouWantDelete2(int count)
        {
            string format = FarsiMessages.GetLocalizedString("DoYouWantDelete2");
            return format == null ? null : string.Format(format, count);
        }

        public static string Warning() { return FarsiMessages.Warning; }
    }
}
