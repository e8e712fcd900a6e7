// Members of the resource class Messages that the sale dialogs (007 frmCostItemAddRow) read; the class is
// partial (ResourceClasses.Start.cs). Members read the program's string resources by name (a missing entry
// reads as null, as in FarsiMessages).
namespace ALSARIA.Resource
{
    public static partial class Messages
    {
        public static string ErrorEmptyFields { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("ErrorEmptyFields", ALSARIA.Entity.FarsiMessages.Culture); } }
    }
}
