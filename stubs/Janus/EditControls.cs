// Stand-in for the Janus control suite: the edit controls the project names, over the framework's TextBox and Button.
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    /// <summary>A text box (used by the forms in place of TextBox).</summary>
    public class MaskedEditBox : TextBox
    {
    }
}

namespace Janus.Windows.EditControls
{
    /// <summary>A push button.</summary>
    public class UIButton : Button
    {
    }
}

namespace Janus.Windows.UI.StatusBar
{
    /// <summary>A status bar.</summary>
    public class UIStatusBar : StatusStrip
    {
    }
}
