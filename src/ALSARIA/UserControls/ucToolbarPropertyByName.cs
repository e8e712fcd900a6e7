using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    /// <summary>The forms reach their custom toolbar buttons by the Name given in their ToolbarButton.</summary>
    public static class ucToolbarPropertyByName
    {
        /// <summary>The toolbar item (button or drop-down child) with this name, or null.</summary>
        public static ToolStripItem Button(this ucToolbarProperty toolbar, string name)
        {
            return toolbar.Controls.OfType<ToolStrip>().SelectMany(s => Items(s.Items)).FirstOrDefault(i => i.Name == name);
        }

        private static System.Collections.Generic.IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripDropDownItem drop)
                    foreach (var child in Items(drop.DropDownItems))
                        yield return child;
            }
        }
    }
}
