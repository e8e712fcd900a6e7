// Members of ALSARIA.Resource.Resources that the customer-club screens (059 frmBirthdays) read (see StringResources.cs).
namespace ALSARIA.Resource
{
    public partial class Resources
    {
        public static string ModlessMessage_PleaseselectAtLeastOneRecord { get { return ResourceManager.GetString("ModlessMessage_PleaseselectAtLeastOneRecord", resourceCulture); } }
    }
}
