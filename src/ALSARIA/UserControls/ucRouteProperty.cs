// The route picker frmPersonsAdd (102) holds; no file held it. Written from its caller: a property
// dropdown (ucOtherPropertyDropdown) whose SetRoute selects the property row by its id.
namespace ALSARIA.UserControls
{
    public class ucRouteProperty : ucOtherPropertyDropdown
    {
        public void SetRoute(int proId)
        {
            SelectedValue = proId;
        }
    }
}
