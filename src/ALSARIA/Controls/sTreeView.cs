/*
 * Tree view that turns on double buffering when constructed and adds nothing else.
 */
#region

using System.Windows.Forms;

#endregion

namespace ALSARIA.Controls
{
  public class sTreeView : TreeView
  {
    public sTreeView()
    {
      this.DoubleBuffered = true;
    }
  }
}
