// AssuranceLimitErrors, which the customer-club BLLs (073) call first in their constructors: it makes sure the
// result that carries their error messages (LastOperationResult) stands before any work.
namespace ALSARIA.Entity
{
    public partial class BLL
    {
        protected void AssuranceLimitErrors()
        {
            if (res == null)
                res = new OperationResult();
        }
    }
}
