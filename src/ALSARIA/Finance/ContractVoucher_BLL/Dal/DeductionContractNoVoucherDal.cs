/*
 * Declares this data-access class's parameterless constructor, which sets no state.
 */
using ALSARIA.Entity;
using ALSARIA.Finance.ContractVoucher_BLL.Models;

namespace ALSARIA.Finance.ContractVoucher_BLL.Dal
{
    public partial class DeductionContractNoVoucherDal
    {
        public DeductionContractNoVoucherDal()
        {
        }
    }
}
