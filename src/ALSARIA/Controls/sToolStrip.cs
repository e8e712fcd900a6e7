/*
 * Double-buffered tool strip that turns a WM_MOUSEACTIVATE activate-and-eat answer into plain
 * activate, so a click on an inactive window also reaches the buttons.
 */
#region

using System.Windows.Forms;

#endregion

namespace ALSARIA.Controls
{
  public class sToolStrip : ToolStrip
  {
    protected override void WndProc(ref Message m)
    {
      base.WndProc(ref m);

      // 0x0021 is the WM_MOUSEACTIVATE message.
      if (m.Msg == 0x0021 && m.Result == (nint)2) {
        m.Result = (nint)1;
      }
    }

    public sToolStrip()
    {
      this.DoubleBuffered = true;
    }
  }
}
