// Written for ALSARIA from its callers (078 frmContractExtendAndIncreaseAddRow): the window titles of a form
// opened to edit or to add, read through the resource lookup.
namespace ALSARIA.Controls
{
    public partial class frmBase
    {
        protected string WindowTextEdit { get { return ALSARIA.Resource.ResourceText.Get("WindowTextEdit"); } }

        protected string WindowTextAdd { get { return ALSARIA.Resource.ResourceText.Get("WindowTextAdd"); } }
    }
}
