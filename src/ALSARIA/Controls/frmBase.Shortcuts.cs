// The keys of a form's Save and Close toolbar buttons (F2, Esc), written from their callers
// (086 frmVoucherHandler: Shortcut = base.GetSaveShortCut()).
using System.Windows.Forms;

namespace ALSARIA.Controls
{
    public partial class frmBase
    {
        protected Keys GetSaveShortCut() { return Keys.F2; }

        protected Keys GetCloseShortCut() { return Keys.Escape; }
    }
}
