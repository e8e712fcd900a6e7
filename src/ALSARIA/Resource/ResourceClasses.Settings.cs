// The resource class ActionForm (the Add/Edit titles of a dialog) that 126 FrmPropertyAdd reads and no file
// holds (its .resx is missing). Members read the program's string resources by name (a missing entry reads
// as null, as in FarsiMessages).
namespace ALSARIA.Resource
{
    public static partial class ActionForm
    {
        public static string Add { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Add", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Edit { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Edit", ALSARIA.Entity.FarsiMessages.Culture); } }
    }
}
