// The resource class ViewText (the Add/Edit captions of an entry form) that 110 frmSanadAdd reads and no file
// holds (its .resx is missing). Members read the program's string resources by name (a missing entry reads
// as null, as in FarsiMessages).
namespace ALSARIA.Resource
{
    public static partial class ViewText
    {
        public static string Addnew { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Addnew", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string Edit { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Edit", ALSARIA.Entity.FarsiMessages.Culture); } }
    }
}
