// Written for ALSARIA from its callers (102 frmPhonebookView, frmPhoneGroupView; 104 frmTaxTreeFlow):
// a tree over a list of objects, with a small toolbar to expand or collapse it. Each item becomes a
// node (Tag = the item, Text = the display member); an item whose parent member names the key of
// another item hangs under that item's node.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;

namespace ALSARIA.UserControls.UserControls
{
    public class ucTreeviewProperty : ucBase
    {
        private readonly TreeView tree;
        private readonly ToolStrip toolStrip;
        private string displayMember;
        private string keyMember;
        private string imageMember;

        public ucTreeviewProperty()
        {
            tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, RightToLeftLayout = true, RightToLeft = RightToLeft.Yes };
            toolStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            btnExpand = new ToolStripButton("+") { ToolTipText = "باز کردن همه" };
            btnCollapse = new ToolStripButton("-") { ToolTipText = "بستن همه" };
            btnExpand.Click += (s, e) => tree.ExpandAll();
            btnCollapse.Click += (s, e) => tree.CollapseAll();
            toolStrip.Items.Add(btnExpand);
            toolStrip.Items.Add(btnCollapse);
            Controls.Add(tree);
            Controls.Add(toolStrip);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TreeView Tree { get { return tree; } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ToolStripButton btnExpand { get; private set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ToolStripButton btnCollapse { get; private set; }

        /// <summary>The item's member whose value holds its parent's key (for example PBG_ID); none for a flat list.</summary>
        [DefaultValue(null)]
        public string ParentMember { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TreeNode SelectedNode
        {
            get { return tree.SelectedNode; }
            set { tree.SelectedNode = value; }
        }

        /// <summary>The members to show (display), to tell items apart (key) and, optionally, the image index; binds dataSource if given.</summary>
        public void Init(IEnumerable dataSource, string displayMember, string keyMember, string imageMember = null)
        {
            this.displayMember = displayMember;
            this.keyMember = keyMember;
            this.imageMember = imageMember;
            if (dataSource != null)
                SetDataSource(dataSource);
        }

        public void SetDataSource(IEnumerable dataSource)
        {
            tree.BeginUpdate();
            tree.Nodes.Clear();
            var items = dataSource == null ? new object[0] : dataSource.Cast<object>().ToArray();
            var nodes = items.Select(item => new TreeNode
            {
                Tag = item,
                Name = Convert.ToString(Read(item, keyMember)),
                Text = Convert.ToString(Read(item, displayMember) ?? item),
                ImageIndex = ToIndex(Read(item, imageMember)),
                SelectedImageIndex = ToIndex(Read(item, imageMember))
            }).ToArray();
            for (int i = 0; i < items.Length; i++)
            {
                object parentKey = Read(items[i], ParentMember);
                TreeNode parent = parentKey == null ? null
                    : nodes.FirstOrDefault(n => n != nodes[i] && n.Name == Convert.ToString(parentKey));
                if (parent != null)
                    parent.Nodes.Add(nodes[i]);
                else
                    tree.Nodes.Add(nodes[i]);
            }
            tree.EndUpdate();
        }

        private static object Read(object item, string member)
        {
            if (item == null || String.IsNullOrEmpty(member))
                return null;
            var property = item.GetType().GetProperty(member);
            return property == null ? null : property.GetValue(item, null);
        }

        private static int ToIndex(object value)
        {
            int index;
            return value != null && int.TryParse(Convert.ToString(value), out index) ? index : -1;
        }
    }
}
