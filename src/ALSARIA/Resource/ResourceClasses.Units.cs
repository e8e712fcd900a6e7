// The resource class EntityResources that 102 frmUnitsView reads and no file holds; members read the program's
// string resources by name (a missing entry reads as empty).
namespace ALSARIA.Resource
{
    public static partial class EntityResources
    {
        public static string UnitDeleteError { get { return ResourceText.Get("UnitDeleteError"); } }
    }
}
