/*
 * Shows one user's allowed operations as a two-level checkbox tree and saves the choices. The
 * constructor builds both toolbars and loads the user into MyObject. The Load handler AfterLoad
 * then fetches operation groups, operations and the user's stored restriction records, adds
 * records so every operation has one, and builds the tree. Checking a group cascades to its
 * children through an AfterCheck handler, and the check-all and clear-all buttons rely on that
 * cascade. ok_Click copies each child node's check state back into _mahdoodiatList and saves it,
 * so AfterLoad must have run first.
 */
#nullable disable

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls;

using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Users_BLL;

namespace ALSARIA.Users
{
    public class frmMahdoodiatKarbar : frmBaseNew
    {
        /// <summary>
        /// Restriction records of the current user, padded in AfterLoad to one per operation; stays
        /// null if the user was not found, because AfterLoad returns before assigning it.
        /// </summary>
        private List<Mahdoodiat> _mahdoodiatList;
        private Karbar _karbar;

        private System.ComponentModel.IContainer components = null;
        private TreeView treeViewOpt;
        private TableLayoutPanel tableLayoutPanelMain;
        private Label lab_kName;
        private Label labelKarbar;
        private ucToolbarProperty ucToolbarPropertyeastern;
        private ucToolbarProperty ucToolbarPropertywestern;
        private sTextBox sTextBoxSearch;
        private Label labelSearch;

        /// <summary>
        /// karId selects the user to load; forEdit decides whether OK starts enabled.
        /// </summary>
        public frmMahdoodiatKarbar(int karId, bool forEdit)
        {
            InitializeComponent();
            List<ToolbarButton> ts = new List<ToolbarButton>();
            ts.Add(new ToolbarButton
            {
                Type = ButtonType.Padd,
                Click = generalChkbtn_Click,
                Title = "علامت همه",
                Name = "chkAll"
            });
            ts.Add(new ToolbarButton
            {
                Type = ButtonType.Padd,
                Click = generalUnChkbtn_Click,
                Title = "حذف همه",
                Name = "unChkAll"
            });
            ucToolbarPropertyeastern.Init(ts);
            ts = new List<ToolbarButton>();
            ts.Add(new ToolbarButton
            {
                Type = ButtonType.OK,
                Click = ok_Click,
                Shortcut = "F2",
            });
            ts.Add(new ToolbarButton
            {
                Type = ButtonType.Exit,
                Click = exit_Click,
                Shortcut = "Escape",
            });
            ucToolbarPropertywestern.Init(ts);
            // This must run before MyObject is set below, because a null user turns OK off again
            // in the setter; in the reverse order, forEdit could re-enable OK for a missing user.
            ucToolbarPropertywestern.Button(ButtonType.OK).Enabled = forEdit;
            using var db = GetDb();
            MyObject = new KarbarBll(UserStatic.CurrentUser).GetByID(karId, db);
        }

        /// <summary>
        /// Setting this also updates the name label; a null value clears the label and disables OK,
        /// so the form cannot save without a user.
        /// </summary>
        public Karbar MyObject
        {
            get { return _karbar; }
            set
            {
                _karbar = value;
                if (value is not null)
                {
                    lab_kName.Text = value.Name;
                }
                else
                {
                    lab_kName.Text = string.Empty;
                    ucToolbarPropertywestern.Button(ButtonType.OK).Enabled = false;
                }
            }
        }

        private void exit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Only child nodes are read, since their Tag holds the operation ID set in AfterLoad;
        /// group nodes hold group IDs and are not saved. A child whose Tag matches no record is
        /// skipped.
        /// </summary>
        private void ok_Click(object sender, EventArgs e)
        {
            foreach (TreeNode node in treeViewOpt.Nodes)
            {
                foreach (TreeNode childNode in node.Nodes)
                {
                    Mahdoodiat mahdoodiat = _mahdoodiatList.FirstOrDefault(c => c.Amaliat_ID == Types.ToInt(childNode.Tag));
                    if (mahdoodiat is not null)
                    {
                        mahdoodiat.IsAllowed = childNode.Checked;
                    }
                }
            }

            MahdoodiatBll mahdoodiatBLL = new MahdoodiatBll(UserStatic.CurrentUser);
            using var db = GetDb();
            // The form closes only when the save reports success; on false it stays open with the
            // edits kept.
            if (mahdoodiatBLL.SetMahdoodiat(_mahdoodiatList, db))
            {
                Close();
            }
        }

        private void AfterLoad(object sender, EventArgs e)
        {
            AmaliateSystemBll amaliateSystemBLL = new AmaliateSystemBll();
            using var db = GetDb();
            List<AmaliateSystem> grooheAmaliat = amaliateSystemBLL.GetAllGrooheAmaliat(db);
            List<AmaliateSystem> amaliatList = amaliateSystemBLL.GetAllAmaliat(db);

            MahdoodiatBll mahdoodiatBLL = new MahdoodiatBll(UserStatic.CurrentUser);
            // If GetByID returned null in the constructor, the form stays empty with OK disabled.
            if (_karbar is null)
                return;
            _mahdoodiatList = mahdoodiatBLL.GetAllMahdoodiat(_karbar.ID, db);

            // Pads the list so each operation has a record, created as denied (IsAllowed false).
            // For example, with 10 operations and 7 stored rows, 3 records are added here and are
            // saved on OK along with the rest.
            foreach (AmaliateSystem amaliat in amaliatList)
            {
                Mahdoodiat mahdoodiatObj = _mahdoodiatList.FirstOrDefault(c => c.Amaliat_ID == amaliat.ID);
                if (mahdoodiatObj is null)
                {
                    mahdoodiatObj = new Mahdoodiat();
                    mahdoodiatObj.Amaliat_ID = amaliat.ID;
                    mahdoodiatObj.Kar_ID = _karbar.ID;
                    mahdoodiatObj.IsAllowed = false;
                    _mahdoodiatList.Add(mahdoodiatObj);
                }
            }

            treeViewOpt.Nodes.Clear();
            TreeNode groupNode = null;
            foreach (AmaliateSystem groop in grooheAmaliat)
            {
                groupNode = new TreeNode(groop.Sharh);
                groupNode.Tag = groop.ID;
                IEnumerable<AmaliateSystem> subGroupList = amaliatList.Where(c => c.AS_ID == groop.ID);

                foreach (AmaliateSystem subGroup in subGroupList)
                {
                    TreeNode subGroupNode = new TreeNode(subGroup.Sharh);
                    subGroupNode.Tag = subGroup.ID;

                    Mahdoodiat mahdoodiatObj = _mahdoodiatList.FirstOrDefault(c => c.Amaliat_ID == subGroup.ID);
                    subGroupNode.Checked = mahdoodiatObj is not null && mahdoodiatObj.IsAllowed;
                    groupNode.Nodes.Add(subGroupNode);
                }

                // A group is checked only when all of its children are; with 3 children and one
                // unchecked, the group is unchecked. A group with no children stays checked.
                groupNode.Checked = true;
                foreach (var treeNode in groupNode.Nodes)
                {
                    if (!((TreeNode)treeNode).Checked)
                    {
                        groupNode.Checked = false;
                        break;
                    }
                }

                treeViewOpt.Nodes.Add(groupNode);
            }
            // Attached after the tree is built, so the Checked values set above do not cascade.
            // Only a top-level node pushes its state to its children; checking a child never
            // updates its group.
            treeViewOpt.AfterCheck += delegate (object s, TreeViewEventArgs er)
            {
                if (er.Node.Level == 0)
                {
                    if (er.Node.Nodes.Count > 0)
                    {
                        foreach (TreeNode n in er.Node.Nodes)
                        {
                            n.Checked = er.Node.Checked;
                        }
                    }
                }
            };
        }

        /// <summary>
        /// F2 and Escape press the OK and Exit buttons, the same shortcuts given to them in the
        /// constructor.
        /// </summary>
        private void generalKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbarPropertywestern.Button(ButtonType.OK).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbarPropertywestern.Button(ButtonType.Exit).PerformClick();
            }
        }

        /// <summary>
        /// Checks only the groups; the AfterCheck handler then checks every child under each one.
        /// </summary>
        private void generalChkbtn_Click(object sender, EventArgs e)
        {
            foreach (TreeNode node in treeViewOpt.Nodes)
            {
                node.Checked = true;
            }
        }

        /// <summary>
        /// Clears every group and, through the AfterCheck handler, every child.
        /// </summary>
        private void generalUnChkbtn_Click(object sender, EventArgs e)
        {
            foreach (TreeNode node in treeViewOpt.Nodes)
            {
                node.Checked = false;
            }
        }

        private void sTextBoxSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Stops Enter from inserting a newline into the multiline search box.
                e.SuppressKeyPress = true;
                SearchNodes();
            }
        }

        /// <summary>
        /// Highlights in IndianRed every group or child whose text contains the search text and
        /// expands the group holding it; all other nodes are reset to white, so each search
        /// replaces the previous highlights. Groups expanded earlier are not collapsed again.
        /// </summary>
        private void SearchNodes()
        {
            if (_mahdoodiatList is null || !_mahdoodiatList.Any())
                return;
            if (treeViewOpt.Nodes.Count == 0)
                return;

            // Blank input leaves earlier highlights unchanged; trimming is used only for this
            // test, so surrounding spaces still take part in the match.
            if (sTextBoxSearch.Text.Trim().Length == 0)
                return;

            foreach (TreeNode node in treeViewOpt.Nodes)
            {
                // Both sides map the Persian yeh and keheh letters to their Arabic forms, so text
                // typed with either form matches; beyond that the comparison is an exact ordinal
                // substring test.
                if (node.Text.Replace("ی", "ي").Replace("ک", "ك").Contains(sTextBoxSearch.Text.Replace("ی", "ي").Replace("ک", "ك")))
                {
                    node.BackColor = Color.IndianRed;
                    node.Expand();
                }
                else
                {
                    node.BackColor = Color.White;
                }

                if (node.Nodes is not null && node.Nodes.Count > 0)
                {
                    foreach (TreeNode child in node.Nodes)
                    {
                        if (child.Text.Replace("ی", "ي").Replace("ک", "ك").Contains(sTextBoxSearch.Text.Replace("ی", "ي").Replace("ک", "ك")))
                        {
                            child.BackColor = Color.IndianRed;
                            node.Expand();
                        }
                        else
                        {
                            child.BackColor = Color.White;
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a three-column, four-row grid holding the user name, the check-all toolbar, the
        /// search box and then the tree filling the rest, with the OK and Exit toolbar docked below
        /// the grid. It also wires Load to AfterLoad, so the tree is filled when the form first
        /// loads.
        /// </summary>
        private void InitializeComponent()
        {
            treeViewOpt = new TreeView();
            tableLayoutPanelMain = new TableLayoutPanel();
            ucToolbarPropertyeastern = new ucToolbarProperty();
            lab_kName = new Label();
            labelKarbar = new Label();
            ucToolbarPropertywestern = new ucToolbarProperty();
            labelSearch = new Label();
            sTextBoxSearch = new sTextBox();
            tableLayoutPanelMain.SuspendLayout();
            SuspendLayout();
            // 
            // treeViewOpt
            // 
            treeViewOpt.CheckBoxes = true;
            tableLayoutPanelMain.SetColumnSpan(treeViewOpt, 3);
            treeViewOpt.Dock = DockStyle.Fill;
            treeViewOpt.Location = new Point(3, 99);
            treeViewOpt.Name = "treeViewOpt";
            treeViewOpt.RightToLeftLayout = true;
            treeViewOpt.Size = new Size(682, 389);
            treeViewOpt.TabIndex = 0;
            // 
            // tableLayoutPanelMain
            // 
            tableLayoutPanelMain.ColumnCount = 3;
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110f));
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250f));
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanelMain.Controls.Add(sTextBoxSearch, 1, 2);
            tableLayoutPanelMain.Controls.Add(labelSearch, 0, 2);
            tableLayoutPanelMain.Controls.Add(ucToolbarPropertyeastern, 0, 1);
            tableLayoutPanelMain.Controls.Add(lab_kName, 1, 0);
            tableLayoutPanelMain.Controls.Add(labelKarbar, 0, 0);
            tableLayoutPanelMain.Controls.Add(treeViewOpt, 0, 3);
            tableLayoutPanelMain.Dock = DockStyle.Fill;
            tableLayoutPanelMain.Location = new Point(0, 0);
            tableLayoutPanelMain.Margin = new Padding(0);
            tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            tableLayoutPanelMain.RowCount = 4;
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanelMain.Size = new Size(688, 491);
            tableLayoutPanelMain.TabIndex = 0;
            // 
            // ucToolbarPropertyeastern
            // 
            tableLayoutPanelMain.SetColumnSpan(ucToolbarPropertyeastern, 3);
            ucToolbarPropertyeastern.Dock = DockStyle.Bottom;
            ucToolbarPropertyeastern.Location = new Point(0, 32);
            ucToolbarPropertyeastern.Margin = new Padding(0);
            ucToolbarPropertyeastern.Name = "ucToolbarPropertyeastern";
            ucToolbarPropertyeastern.RightToLeft = RightToLeft.Yes;
            ucToolbarPropertyeastern.Size = new Size(688, 32);
            ucToolbarPropertyeastern.TabIndex = 39;
            // 
            // lab_kName
            // 
            lab_kName.Dock = DockStyle.Fill;
            lab_kName.Font = new Font(Font.FontFamily, 8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            lab_kName.ForeColor = Color.MediumBlue;
            lab_kName.Location = new Point(221, 0);
            lab_kName.Name = "lab_kName";
            lab_kName.Size = new Size(244, 32);
            lab_kName.TabIndex = 1;
            lab_kName.Text = "-";
            lab_kName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelKarbar
            // 
            labelKarbar.Dock = DockStyle.Fill;
            labelKarbar.Font = new Font(Font.FontFamily, 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            labelKarbar.Location = new Point(471, 0);
            labelKarbar.Name = "labelKarbar";
            labelKarbar.Size = new Size(214, 32);
            labelKarbar.TabIndex = 0;
            labelKarbar.Text = "User:";
            labelKarbar.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucToolbarPropertywestern
            // 
            ucToolbarPropertywestern.Dock = DockStyle.Bottom;
            ucToolbarPropertywestern.Location = new Point(0, 491);
            ucToolbarPropertywestern.Margin = new Padding(0);
            ucToolbarPropertywestern.Name = "ucToolbarPropertywestern";
            ucToolbarPropertywestern.RightToLeft = RightToLeft.Yes;
            ucToolbarPropertywestern.Size = new Size(688, 34);
            ucToolbarPropertywestern.TabIndex = 39;
            // 
            // labelSearch
            // 
            labelSearch.Dock = DockStyle.Fill;
            labelSearch.Font = new Font(Font.FontFamily, 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            labelSearch.ImageAlign = ContentAlignment.MiddleLeft;
            labelSearch.Location = new Point(471, 64);
            labelSearch.Name = "labelSearch";
            labelSearch.Size = new Size(214, 32);
            labelSearch.TabIndex = 40;
            labelSearch.Text = "Search:";
            labelSearch.TextAlign = ContentAlignment.MiddleRight;
            // 
            // sTextBoxSearch
            // 
            tableLayoutPanelMain.SetColumnSpan(sTextBoxSearch, 2);
            sTextBoxSearch.Dock = DockStyle.Fill;
            sTextBoxSearch.Font = new Font(Font.FontFamily, 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            sTextBoxSearch.HelpIndex = null;
            sTextBoxSearch.Location = new Point(3, 67);
            sTextBoxSearch.MaxLength = 100;
            sTextBoxSearch.Multiline = true;
            sTextBoxSearch.Name = "sTextBoxSearch";
            sTextBoxSearch.RightToLeft = RightToLeft.Yes;
            sTextBoxSearch.Size = new Size(462, 26);
            sTextBoxSearch.TabIndex = 41;
            sTextBoxSearch.WaterMark = "Search";
            sTextBoxSearch.KeyDown += sTextBoxSearch_KeyDown;
            // 
            // frmMahdoodiatKarbar
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(688, 525);
            Controls.Add(tableLayoutPanelMain);
            Controls.Add(ucToolbarPropertywestern);
            MinimumSize = new Size(704, 563);
            Name = "frmMahdoodiatKarbar";
            Text = "User restrictions";
            Load += AfterLoad;
            KeyDown += generalKeyDown;
            tableLayoutPanelMain.ResumeLayout(false);
            tableLayoutPanelMain.PerformLayout();
            ResumeLayout(false);
        }
    }
}
