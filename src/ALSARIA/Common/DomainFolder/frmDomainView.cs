/*
 * Shows all domains as a two-level tree built from one flat list, and lets the user add, edit,
 * delete and search them. RefreshDG loads the list from the base database or the company database,
 * keeps it in DataSource, and builds top-level nodes from entries with a null Dom_ID and child
 * nodes from entries whose Dom_ID points at them. Each node's Tag holds the domain ID, which the
 * handlers use to get back from a node to its entry or database row. Add and edit open
 * frmDomainAdd and rebuild the tree when it returns OK, while delete removes the node and the list
 * entry in place after a committed transaction.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using MessageForms = ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static ALSARIA.Resource.DataSource;
using static ALSARIA.Resource.Images;
using static ALSARIA.Resource.Words;

namespace ALSARIA.Common.DomainFolder
{
    public partial class frmDomainView : frmBaseView
    {
        /// <summary>
        /// When true, every handler reads and writes through Global.GetBaseDB(); otherwise it uses
        /// GetDb().
        /// </summary>
        private bool isSourceMode;
        /// <summary>
        /// Flat list of every loaded domain, replaced on each RefreshDG; the expand handler and
        /// Search rely on it being set, and delete keeps it in step with the tree.
        /// </summary>
        List<Domain> DataSource;
        public frmDomainView(bool isSourceMode)
        {
            InitializeComponent();
            // The F-key texts here are only labels; the keys themselves are handled in
            // frmDomainView_KeyDown.
            var Buttons = new List<ToolbarButton>();
            Buttons.Add(new ToolbarButton { Type = ButtonType.Add, Click = btnAdd_Click, Shortcut = "F1" });
            Buttons.Add(new ToolbarButton { Type = ButtonType.Edit, Click = btnEdit_Click, Shortcut = "F3" });
            Buttons.Add(new ToolbarButton { Type = ButtonType.Delete, Click = btnDelete_Click, Shortcut = "F4" });
            Buttons.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = refresh_Click, Shortcut = "F5" });
            ucToolbarProperty1.Init(Buttons, true, "");

            Buttons = new List<ToolbarButton>();
            Buttons.Add(new ToolbarButton { Type = ButtonType.Edit, TitleCustome =("اطلاعات"), Click = btnExel_Click });
            Buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.Custome,
                Image = Png(ImageType.GroupShare),
                Title = ("به روزرسانی نقش های گروه های دامنه بر روی نقش مدیر سیستم"),
                Click = btnCorrectDomainPackings_Click
            });
            ucToolbarProperty2.Init(Buttons, true, "");

            treeView.AfterExpand += TreeView_AfterExpand;

            // Outside develop mode the add, edit, delete and refresh toolbar is both hidden and
            // disabled.
            if (!UserStatic.CurrentUser.Current.IsDevelopMode)
                ucToolbarProperty1.Visible = ucToolbarProperty1.Enabled = false;

            // Assigned after InitializeComponent but before the Load event, so the first RefreshDG
            // already sees the right source.
            this.isSourceMode = isSourceMode;
        }

        void TreeView_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Child nodes get their red colour here, each time their parent is expanded.
            var Parent = e.Node;
            if (Parent == null || Parent.Nodes == null || Parent.Nodes.Count == 0)
                return;

            foreach (TreeNode item in Parent.Nodes)
            {
                // This is a linear search of the whole list for each child node, matching the
                // node's Tag against the domain ID.
                var data = DataSource.FirstOrDefault(a => a.ID == Types.ToInt(item.Tag));
                if (data == null)
                    continue;

                if (!data.IsActive)
                {
                    item.ForeColor = System.Drawing.Color.Red;
                }
            }
        }

        public override void CheckMahdoodiat()
        {
        }

        public override void RefreshDG()
        {
            treeView.Nodes.Clear();
            DomainBll _Bll = new DomainBll(UserStatic.CurrentUser);
            using (var db = isSourceMode ? Global.GetBaseDB() : GetDb())
                DataSource = _Bll.GetAllView(db);

            // On a null or empty list the tree is left cleared.
            if (DataSource == null || DataSource.Count() <= 0)
                return;

            // Only two levels are built: top-level entries and their direct children; entries
            // nested deeper never get a node.
            var Parents = DataSource.Where(a => a.Dom_ID == null).ToList();
            foreach (var Parent in Parents)
            {
                // Node text is "ID - Title [UserTitle]   Name", with the bracket only when
                // UserTitle is not blank; for ID 3, Title "Cash", UserTitle " Box " and Name "C"
                // it gives "3 - Cash [Box]   C".
                TreeNode ParentTree = new TreeNode()
                {
                    Tag = Parent.ID,
                    Text = string.Format(("{0} - {1}   {2}"), Parent.ID, Parent.Title + ((Parent.UserTitle ?? "").Trim().Length > 0 ? (" [" + Parent.UserTitle.Trim() + "]") : ""), Parent.Name)
                };

                if (!Parent.IsActive)
                {
                    ParentTree.ForeColor = System.Drawing.Color.Red;
                    ParentTree.Expand();
                }

                if (Parent.Dom_ID_Visible == 456)
                {
                    ParentTree.BackColor = System.Drawing.Color.LightPink;
                }

                treeView.Nodes.Add(ParentTree);
                // Children are found by scanning the full list again for each top-level entry.
                var Childs = DataSource.Where(a => a.Dom_ID == Parent.ID).ToList();
                foreach (var child in Childs)
                {
                    var Tree2 = new TreeNode()
                    {
                        Tag = child.ID,
                        Text = string.Format(("{0} - {1}   {2}"), child.ID, child.Title + ((child.UserTitle ?? "").Trim().Length > 0 ? (" [" + child.UserTitle.Trim() + "]") : ""), child.Name)
                    };

                    if (!child.IsActive)
                    {
                        Tree2.ForeColor = System.Drawing.Color.Red;
                    }

                    if (child.Dom_ID_Visible == 456)
                    {
                        Tree2.BackColor = System.Drawing.Color.LightPink;
                    }

                    ParentTree.Nodes.Add(Tree2);
                }
            }
            treeView.Refresh();
        }
        private void frmDomainView_Load(object sender, EventArgs e)
        {
            RefreshDG();
        }
        private void refresh_Click(object sender, System.EventArgs e) =>
            RefreshDG();

        private void btnExel_Click(object sender, System.EventArgs e)
        {
            ALSARIA.Controls.MessageForms.OkInfoMessage.ShowMessage("این امکان در حال حاضر فعال نمی باشد");
        }

        private void btnCorrectDomainPackings_Click(object sender, System.EventArgs e)
        {
            ALSARIA.Controls.MessageForms.OkInfoMessage.ShowMessage("این امکان در حال حاضر فعال نمی باشد");
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            int domainID = 0;
            // The selected node becomes the parent only when it already has children, which means
            // a top-level node; with a leaf or no selection, domainID stays 0 and DomainParent is
            // never set.
            if (treeView.SelectedNode != null && treeView.SelectedNode.Nodes.Count > 0)
            {
                domainID = Types.ToInt(treeView.SelectedNode.Tag);
            }

            frmDomainAdd frm = new frmDomainAdd(false, isSourceMode);
            // The context is disposed before the dialog opens, so the fetched entity is no longer
            // tracked by it.
            if (domainID > 0)
                using (var db = isSourceMode ? Global.GetBaseDB() : GetDb())
                    frm.DomainParent = db.Domains.FirstOrDefault(a => a.ID == domainID);

            if (frm.ShowDialog() == DialogResult.OK)
                RefreshDG();
        }

        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;

            frmDomainAdd frm = new frmDomainAdd(true, isSourceMode);
            int miid = Types.ToInt(treeView.SelectedNode.Tag);
            // If no row has this ID, MyObject is set to null and the dialog still opens.
            using (var db = isSourceMode ? Global.GetBaseDB() : GetDb())
                frm.MyObject = db.Domains.FirstOrDefault(a => a.ID == miid);

            if (frm.ShowDialog() == DialogResult.OK)
                RefreshDG();
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;

            if (MessageForms.YesNoMessage.ShowMessage(("آيا ميخواهيد اين مورد حذف شود؟")) != DialogResult.Yes)
                return;

            int MainItemID = Types.ToInt(treeView.SelectedNode.Tag);

            DomainBll _BLL = new DomainBll(UserStatic.CurrentUser);
            using (var db = isSourceMode ? Global.GetBaseDB() : GetDb())
            {
                // The connection opened for this transaction is closed in the finally block if it
                // is still open, whichever branch ran.
                IDbContextTransaction trn = db.Database.BeginTransaction();
                try
                {
                    // A false result rolls back and shows the BLL's LastOperationResult; an
                    // exception rolls back and shows its message.
                    if (_BLL.Delete(MainItemID, db))
                    {
                        trn.Commit();

                        // The tree is updated in place rather than reloaded, so no round trip
                        // follows a successful delete.
                        treeView.SelectedNode.Remove();
                        DataSource.Remove(DataSource.FirstOrDefault(a => a.ID == MainItemID));
                    }
                    else
                    {
                        trn.Rollback();
                        MessageForms.OkErrorMessage.ShowMessage(_BLL.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    trn.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                }
                finally { if (db.Database.GetDbConnection().State == System.Data.ConnectionState.Open) db.Database.CloseConnection(); }
            }
        }

        private void frmDomainView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter and Delete act only while the tree has focus, so pressing them in the
                // search box does not edit or delete.
                if (treeView.Focused)
                    ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                if (treeView.Focused)
                    ucToolbarProperty1.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ButtonType.Add).PerformClick();
            else if (e.KeyCode == Keys.F3)
                ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
            else if (e.KeyCode == Keys.F5)
                ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
        }

        /// <summary>
        /// Scans the node texts already in the tree, not DataSource, so matching covers ID, title,
        /// user title and name together.
        /// </summary>
        void Search()
        {
            if (DataSource == null || !DataSource.Any() || treeView.Nodes.Count == 0)
                return;

            // Blank input returns before any colours change, so highlights from an earlier search
            // stay on screen.
            if (txtSearch.Text.Trim().Length <= 0)
                return;

            foreach (TreeNode item in treeView.Nodes)
            {
                // Contains is a case-sensitive substring match on the untrimmed input; searching
                // "12" matches both "12 - …" and "112 - …".
                if (item.Text.Contains(txtSearch.Text))
                {
                    // A matching node is highlighted and expanded; any non-match is reset to
                    // white, which also clears the pink set by RefreshDG until the next refresh.
                    item.BackColor = System.Drawing.Color.IndianRed;
                    item.Expand();
                }
                else
                    item.BackColor = System.Drawing.Color.White;

                // A matching child expands its parent so that the child becomes visible.
                if (item.Nodes != null && item.Nodes.Count > 0)
                    foreach (TreeNode child in item.Nodes)
                    {
                        if (child.Text.Contains(txtSearch.Text))
                        {
                            child.BackColor = System.Drawing.Color.IndianRed;
                            item.Expand();
                        }
                        else
                            child.BackColor = System.Drawing.Color.White;
                    }
            }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Search runs only on Enter, not as the user types.
            if (e.KeyCode == Keys.Enter)
                Search();
        }
    }

}
