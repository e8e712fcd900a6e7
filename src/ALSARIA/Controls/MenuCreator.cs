/*
 * Builds a tree view of menu entries from a flat list linked to parents by Place_ID. Entries are
 * sorted by Pririty, with null counting as 0, before the roots are added, and each root
 * recursively collects its children. Node text shows priority, title and ID, Tag holds the ID, and
 * the text colour marks inactive or hidden entries.
 */
using System.Linq;
using System.Collections.Generic;
using ALSARIA.Entity;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Controls
{
    public class MenuCreator
    {
        public void MenuInTree(List<Place> lst, sTreeView tree)
        {
            if (lst == null || lst.Count <= 0) return;
            // OrderBy is stable, so entries with equal priority keep their list order; priority 3,
            // title "Sales" and ID 7 give "3 - Sales [7]".
            lst = lst.OrderBy(a => a.Pririty.GetValueOrDefault()).ToList();
            foreach (Place item in lst.Where(a => a.Place_ID == null))
            {
                var parentNode = new System.Windows.Forms.TreeNode()
                {
                    Tag = item.ID,
                    Text = string.Format("{0} - {1} [{2}]", item.Pririty.GetValueOrDefault().ToString(), item.Title, item.ID)
                };
                if (item.IsActive.GetValueOrDefault() == (int)Enums.IsActive.No)
                {
                    parentNode.ForeColor = Color.Gray;
                }
                // Tested after the inactive check, so an entry that is both inactive and hidden
                // ends up red, not gray.
                if (item.Visible.GetValueOrDefault() == (int)Enums.VisibleType.Hide)
                {
                    parentNode.ForeColor = Color.Red;
                }
                tree.Nodes.Add(parentNode);
                AddSubMeue(item.ID, lst, parentNode);
            }
        }
        private void AddSubMeue(int parentId, IEnumerable<Place> lst, TreeNode parentNode)
        {
            if (lst == null || lst.Count() <= 0) return;
            // Each level sorts the sequence it receives, so children come out in priority order
            // whatever order the caller passes.
            lst = lst.OrderBy(a => a.Pririty.GetValueOrDefault()).ToList();
            foreach (Place item in lst.Where(a => a.Place_ID == parentId))
            {
                var node = new System.Windows.Forms.TreeNode()
                {
                    Tag = item.ID,
                    Text = string.Format("{0} - {1} [{2}]", item.Pririty.GetValueOrDefault().ToString(), item.Title, item.ID)
                };
                if (item.IsActive.GetValueOrDefault() == (int)Enums.IsActive.No)
                {
                    node.ForeColor = Color.Gray;
                }
                if (item.Visible.GetValueOrDefault() == (int)Enums.VisibleType.Hide)
                {
                    node.ForeColor = Color.Red;
                }
                parentNode.Nodes.Add(node);
                AddSubMeue(item.ID, lst, node);
            }
        }
    }
}
