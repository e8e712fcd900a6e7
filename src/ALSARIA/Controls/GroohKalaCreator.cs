/*
 * Turns a flat list of groups, each linked to its parent by Pro_ID, into a tree view. A per-user
 * setting is read once to decide whether node text shows the ID in brackets. Then each root entry
 * (null Pro_ID) is added and recursively given its children, and every node's Tag holds the
 * entry's ID.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.Enums;

namespace ALSARIA.Controls
{
    public class GroohKalaCreator
    {
        public void CreateGroohKalaInTree(List<OtherProperty> lst, sTreeView tree)
        {
            var settingStatic = new SettingStatic();
            Setting setting = null;
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                setting = settingStatic.GetUserSetting("ShowKalaCode", string.Empty, "Form_Kala_Gorooh", db);
            }

            bool showCode = false;
            if (setting != null)
            {
                // Only the exact value "1" turns codes on; a missing setting or any other value
                // keeps plain titles, so Title "Fruit" with ID 12 shows as "Fruit" rather than
                // "Fruit [12]".
                showCode = setting.Value == "1";
            }

            if (lst == null || lst.Count <= 0) return;

            foreach (OtherProperty item in lst.Where(a => a.Pro_ID == null))
            {
                var parentNode = new System.Windows.Forms.TreeNode()
                {
                    Tag = item.ID,
                    Text = showCode ? string.Format("{0} [{1}]", item.Title, item.ID) : string.Format("{0}", item.Title)
                };
                tree.Nodes.Add(parentNode);
                AddSubItemes(item.ID, lst, parentNode, showCode);
            }
        }

        /// <summary>
        /// Scans the whole list for each node and stops at leaves; entries whose Pro_ID names an ID
        /// absent from the list are never reached.
        /// </summary>
        private void AddSubItemes(int parentId, IEnumerable<OtherProperty> lst, System.Windows.Forms.TreeNode parentNode, bool showCode)
        {
            if (lst == null || lst.Count() <= 0) return;

            foreach (OtherProperty item in lst.Where(a => a.Pro_ID == parentId))
            {
                var node = new System.Windows.Forms.TreeNode()
                {
                    Tag = item.ID,
                    Text = showCode ? string.Format("{0} [{1}]", item.Title, item.ID) : string.Format("{0}", item.Title)
                };
                parentNode.Nodes.Add(node);
                AddSubItemes(item.ID, lst, node, showCode);
            }
        }
    }
}
