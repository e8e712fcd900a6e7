using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Enums;


namespace ALSARIA.Finance.CorporateAccounting_BLL.Dal
{
    /// <summary>
    /// Declares no members, so this type currently provides no combined report data access.
    /// </summary>
    public partial class GozareshTarkibiHesabhaDal
    {
    }
}
