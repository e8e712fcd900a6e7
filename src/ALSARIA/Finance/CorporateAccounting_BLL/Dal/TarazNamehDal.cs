/*
 * Declares part of a partial class whose only member here is an empty parameterless constructor.
 */
using ALSARIA.ViewEntity;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Dal
{
    public partial class TarazNamehDal
    {
        public TarazNamehDal()
        {
        }
    }
}
