/*
 * Plain ToolTip subclass with an empty constructor that adds no behaviour.
 */
#region

using System.Windows.Forms;

#endregion

namespace ALSARIA.Controls
{
  public class sToolTip : ToolTip
  {
    public sToolTip()
    {
    }
  }
}
