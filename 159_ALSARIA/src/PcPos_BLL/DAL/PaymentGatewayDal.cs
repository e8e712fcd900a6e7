using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Properties_BLL.Dal;
using ALSARIA.PcPos_BLL.Models;

namespace ALSARIA.PcPos_BLL.DAL
{
    /// <summary>
    /// Uses only the inherited OtherProperty data access. No gateway-specific queries are defined
    /// here.
    /// </summary>
    internal class PaymentGatewayDal : OtherPropertyDal
    {
        public PaymentGatewayDal()
        {
        }
    }
}
