using ALSARIA.Entity;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Trade.Contractor_BLL.Dal
{
    public class ContractExtendAndIncreaseDal
    {
    }
}
