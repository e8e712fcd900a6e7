/*
 * Turns a flat list of people groups, each linked to its parent by Pro_ID, into a tree view
 * labelled with each entry's Name. Whether the ID is appended in brackets comes from one per-user
 * setting read up front. Roots (null Pro_ID) are added first and each pulls in its descendants
 * recursively, with the ID kept in every node's Tag.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.Enums;

namespace ALSARIA.Controls
{
    public class GroohAshkhasCreator
    {
        public void CreateGroohAshkhasInTree(List<OtherProperty> lst, sTreeView tree)
        {
            var settingStatic = new SettingStatic();
            Setting setting = null;
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                // Reads the "ShowKalaCode" key in the "Form_Kala_Gorooh" group, so the same switch
                // also controls the item-group tree; the read happens even when the list turns out
                // to be empty.
                setting = settingStatic.GetUserSetting("ShowKalaCode", string.Empty, "Form_Kala_Gorooh", db);
            }

            bool showCode = false;
            if (setting != null)
            {
                showCode = setting.Value == "1";
            }

            if (lst == null || lst.Count <= 0) return;

            foreach (OtherProperty item in lst.Where(a => a.Pro_ID == null))
            {
                var parentNode = new System.Windows.Forms.TreeNode()
                {
                    Tag = item.ID,
                    Text = showCode ? string.Format("{0} [{1}]", item.Name, item.ID) : string.Format("{0}", item.Name)
                };
                tree.Nodes.Add(parentNode);
                AddSubItemes(item.ID, lst, parentNode, showCode);
            }
        }

        private void AddSubItemes(int parentId, IEnumerable<OtherProperty> lst, System.Windows.Forms.TreeNode parentNode, bool showCode)
        {
            if (lst == null || lst.Count() <= 0) return;

            // Each call filters the full list for direct children, so Name "Staff" with ID 4 and
            // codes on becomes "Staff [4]" and then gathers its own children.
            foreach (OtherProperty item in lst.Where(a => a.Pro_ID == parentId))
            {
                var node = new System.Windows.Forms.TreeNode()
                {
                    Tag = item.ID,
                    Text = showCode ? string.Format("{0} [{1}]", item.Name, item.ID) : string.Format("{0}", item.Name)
                };
                parentNode.Nodes.Add(node);
                AddSubItemes(item.ID, lst, node, showCode);
            }
        }
    }
}
