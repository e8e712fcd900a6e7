// Members of the resource class Messages that the account-level pickers (093 frmAccountLevelMoin) read; the
// class is partial (ResourceClasses.Start.cs). Members read the program's string resources by name.
namespace ALSARIA.Resource
{
    public static partial class Messages
    {
        public static string Code { get { return ResourceText.Get("Code"); } }
        public static string Title { get { return ResourceText.Get("Title"); } }
    }
}
