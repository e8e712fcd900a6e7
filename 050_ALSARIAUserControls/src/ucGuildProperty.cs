// The guild picker frmPersonsAdd (102) holds; no file held it. Written from its caller: a property
// dropdown (ucOtherPropertyDropdown) whose SetGuild selects the property row by its id.
namespace ALSARIA.UserControls
{
    public class ucGuildProperty : ucOtherPropertyDropdown
    {
        public void SetGuild(int proId)
        {
            SelectedValue = proId;
        }
    }
}
