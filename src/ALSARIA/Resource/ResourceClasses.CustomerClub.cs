// The resource class Class_Title (the Add/Edit titles of a dialog) that 059 frmCustomerLevelAdd reads and no file
// holds (its .resx is missing). Members read the program's string resources by name (a missing entry reads
// as null, as in FarsiMessages).
namespace ALSARIA.Resource
{
    public static partial class Class_Title
    {
        public static string Add { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Add", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Edit { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Edit", ALSARIA.Entity.FarsiMessages.Culture); } }
    }
}
