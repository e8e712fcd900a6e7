// The location picker frmPersonsAdd (102) holds; no file held it. Written from its caller: a property
// dropdown (ucOtherPropertyDropdown) whose SetLocation selects the property row by its id.
namespace ALSARIA.UserControls
{
    public class ucLocationProperty : ucOtherPropertyDropdown
    {
        public void SetLocation(int proId)
        {
            SelectedValue = proId;
        }
    }
}
