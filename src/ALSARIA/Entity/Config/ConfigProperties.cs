// The column names FrmLicence (067) binds its Domain combo boxes with (ALSARIA.Entity.Config.Properties) and no file
// holds: Domain's key and caption properties.
namespace ALSARIA.Entity.Config
{
    public static class Properties
    {
        public const string ID = nameof(Domain.ID);
        public const string Title = nameof(Domain.Title);
    }
}
