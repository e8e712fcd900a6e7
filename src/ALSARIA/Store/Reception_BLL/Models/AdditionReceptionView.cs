/*
 * Declares no members of its own; all of its fields come from StoreSourceItemView.
 */
namespace ALSARIA.Store.Reception_BLL.Models
{
    public class AdditionReceptionView : StoreSourceItemView
    {
    }
}
