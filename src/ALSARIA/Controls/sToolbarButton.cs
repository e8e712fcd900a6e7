/*
 * Adds a settable ThemeIconID string to a toolbar button; the class itself never reads it.
 */
#region

using System.Diagnostics;
using System.Windows.Forms;

#endregion

namespace ALSARIA.Controls
{
  public class sToolbarButton : ToolStripButton
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public string ThemeIconID { get; set; }

    public sToolbarButton()
    {
    }
  }
}
