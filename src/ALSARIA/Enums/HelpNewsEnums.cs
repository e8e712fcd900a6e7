// The Configuration row (ConfigurationType id) 045 frmNewsAdd reads its Markdown server settings from; no file holds
// the enum it names.
namespace ALSARIA.Enums
{
    public enum mdConfigType
    {
        Help_News = 2218,
    }
}
