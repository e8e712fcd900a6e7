/*
 * Declares an internal class with only an empty constructor and no state.
 */
namespace ALSARIA.Sale_BLL.Models
{
    internal class SaleReferenceHelper
    {
        public SaleReferenceHelper()
        {

        }
    }
}
