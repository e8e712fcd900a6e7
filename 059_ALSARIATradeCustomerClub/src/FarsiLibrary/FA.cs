// The resource class FarsiLibrary.Resources.FA that 059 frmServiceScoringAdd reads (window titles, a message) and
// no file holds (its .resx is missing). Members read the program's string resources by name (a missing entry
// reads as null, as in FarsiMessages).
namespace FarsiLibrary.Resources
{
    public static partial class FA
    {
        public static string frmMahsool_OrBluePrint_Add { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("frmMahsool_OrBluePrint_Add", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string frmMahsool_OrBluePrint_Add_Edit { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("frmMahsool_OrBluePrint_Add_Edit", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string lblHesabHasNotSelect { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("lblHesabHasNotSelect", ALSARIA.Entity.FarsiMessages.Culture); } }
    }
}
