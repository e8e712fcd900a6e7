/*
 * DeductionProjectDraftDal uses this as BargehLines' type argument; it adds nothing to
 * StoreSourceItemView.
 */
namespace ALSARIA.Store.Reception_BLL.Models
{
    public class DeductionProjectDraftView : StoreSourceItemView
    {
    }
}
