// The text-translation helper FrmKartable names (Language._) and no file holds: the program has one language, so a
// text translates to itself.
namespace ALSARIA.WorkflowManagement
{
    internal static class Language
    {
        public static string _(string text)
        {
            return text;
        }
    }
}
