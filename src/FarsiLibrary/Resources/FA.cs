// The resource class FarsiLibrary.Resources.FA that 059 frmServiceScoringAdd reads (window titles, a message) and
// no file holds (its .resx is missing). Members read the program's string resources by name (a missing entry
// reads as null, as in FarsiMessages).
namespace FarsiLibrary.Resources
{
    public static partial class FA
    {
        public static string frmMahsool_OrBluePrint_Add { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("frmMahsool_OrBluePrint_Add"); } }
        public static string frmMahsool_OrBluePrint_Add_Edit { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("frmMahsool_OrBluePrint_Add_Edit"); } }
        public static string lblHesabHasNotSelect { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("lblHesabHasNotSelect"); } }
    }
}
