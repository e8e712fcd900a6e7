// The resource classes DataSource and Words that 102 frmDomainView imports (`using static`) and no file holds
// (their .resx files are missing). It reads none of their members; each area adds the members its files read.
namespace ALSARIA.Resource
{
    public static partial class DataSource
    {
    }

    public static partial class Words
    {
    }
}
