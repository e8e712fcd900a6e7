using ALSARIA.Store.Report_BLL.Dal.Official;

namespace ALSARIA.Store.Report_BLL.Dal.Referential
{
    /// <summary>
    /// The referential kardex reads the same store movements, groups, average price and stock as the official one
    /// (GetKardexAnbar, GetListGroup*, GetMablaghMianginKala, GetMojoodiKala).
    /// </summary>
    public class KartexAnbarReferentialDal : KartexAnbarOfficialRialyDal
    {
    }
}
