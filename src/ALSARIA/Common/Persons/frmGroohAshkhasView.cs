/*
 * Shows the person groups as an expandable tree and lets the user add, edit, delete or pick one,
 * each through the Add dialog or a data-layer call in its own short-lived database context. Every
 * change that the dialog or the data layer accepts ends in RefreshDG, which reloads the whole list
 * and rebuilds the tree. Each tree node's Tag carries the group id that every action reads back.
 * On load, permissions are applied first, then the tree is filled, then the Select button is shown
 * or hidden by ForSearch. The key handler forwards shortcuts to the toolbar buttons, so keys and
 * clicks run the same handlers.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace ALSARIA.Common.Persons
{
    public partial class frmGroohAshkhasView : ALSARIA.Controls.frmBaseView
    {
        /// <summary>
        /// Holds the list from the last RefreshDG load, which the tree builder turns into nodes.
        /// </summary>
        List<OtherProperty> GroohAshkhass;

        /// <summary>
        /// When forSearch is true, the form acts as a picker that closes with OK and the chosen
        /// group in CurrentCode.
        /// </summary>
        public frmGroohAshkhasView(bool forSearch)
        {
            InitializeComponent();

            #region ToolBar
            // Each button is tied to its click handler here, and some also get a shortcut key.
            List<ToolbarButton> lst = new List<ToolbarButton>();
            lst.Add(new ToolbarButton() { Type = ButtonType.Add, Click = btnNew_Click, Shortcut = Keys.F3 });
            lst.Add(new ToolbarButton() { Type = ButtonType.Ersal, Click = btnErsalRoot_Click });
            lst.Add(new ToolbarButton() { Type = ButtonType.Edit, Click = btnEdit_Click, Shortcut = Keys.Control | Keys.E });
            lst.Add(new ToolbarButton() { Type = ButtonType.Delete, Click = btnDelete_Click, Shortcut = Keys.Control | Keys.D });
            lst.Add(new ToolbarButton() { Type = ButtonType.Refresh, Click = btnRefresh_Click, Shortcut = Keys.F5 });
            lst.Add(new ToolbarButton() { Type = ButtonType.Select, Click = btnSelect_Click });
            Toolbar.Init(lst, true, "");

            // Ersal is retitled as the button that adds a child under the selected group, and Add
            // as the one that adds to the root.
            Toolbar.SetTitle(ButtonType.Ersal, FaLang.ErsaleDaste);
            Toolbar.SetTitle(ButtonType.Add, FaLang.AddToroot);
            #endregion

            // Stored for the Load handler and the key and double-click handlers, which all read it
            // after construction.
            ForSearch = forSearch;

        }

        /// <summary>
        /// Applies the current user's permission entries for the accounting detail system to the
        /// toolbar.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            #region Check Mahdoodiat
            List<MahdoodiatNameIsAllowedView> mahdoodiatName;
            MahdoodiatBll mahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext Db = GetDb())
                mahdoodiatName = mahdoodiatBll.GetMahdoodiatView(OperationSystem.HesabdariSystemTafsili, Db);

            // A missing entry counts as not allowed, so a button shows only when its entry exists
            // and IsAllowed is true.
            var add = mahdoodiatName.FirstOrDefault(x => x.Name.Equals("Add"));
            // The single Add permission controls both the root Add button and the child-adding
            // Ersal button.
            Toolbar.Button(ButtonType.Add).Enabled =
                Toolbar.Button(ButtonType.Add).Visible =
                Toolbar.Button(ButtonType.Ersal).Enabled =
                Toolbar.Button(ButtonType.Ersal).Visible = !(add == null || add.IsAllowed == false);


            var edit = mahdoodiatName.FirstOrDefault(x => x.Name.Equals("Edit"));
            Toolbar.Button(ButtonType.Edit).Enabled =
                Toolbar.Button(ButtonType.Edit).Visible = !(edit == null || edit.IsAllowed == false);


            var delete = mahdoodiatName.FirstOrDefault(x => x.Name.Equals("Delete"));
            Toolbar.Button(ButtonType.Delete).Enabled =
                Toolbar.Button(ButtonType.Delete).Visible = !(delete == null || delete.IsAllowed == false);

            var refresh = mahdoodiatName.FirstOrDefault(x => x.Name.Equals("Refresh"));
            var Chap = mahdoodiatName.FirstOrDefault(x => x.Name.Equals("Print"));
            Toolbar.Button(ButtonType.Refresh).Enabled =
                 Toolbar.Button(ButtonType.Refresh).Visible = !(refresh == null || refresh.IsAllowed == false);
            #endregion
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void frmGroohAshkhasList_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
            // Runs after CheckMahdoodiat, so Select follows only ForSearch and no permission
            // entry.
            Toolbar.Button(ButtonType.Select).Visible = Toolbar.Button(ButtonType.Select).Enabled = ForSearch;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // With no MyParent set, the dialog creates a group without a parent.
            using (frmGroohAshkhasAdd frm = new frmGroohAshkhasAdd(false))
            {
                frm.SetDialogStatteForm(FormDialogState.New);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {

            // Nodes without a Tag carry no group id, so there is nothing to load for editing.
            if (tv.SelectedNode == null || tv.SelectedNode.Tag == null)
            {
                return;
            }
            using (frmGroohAshkhasAdd frm = new frmGroohAshkhasAdd(true))
            {
                frm.SetDialogStatteForm(FormDialogState.New);

                // The group is loaded by the id in the node Tag, and the context is disposed
                // before the dialog opens.
                using (var db = GetDb())
                    frm.MyObject = new GroohAshkhasBll(UserStatic.CurrentUser).GetByID(tv.SelectedNode.Tag.ToInt(), db);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (tv.SelectedNode == null)
            {
                return;
            }
            if (YesNoMessage.ShowMessage(FaLang.Delete) != DialogResult.Yes)
            {
                return;
            }
            GroohAshkhasBll bll = new GroohAshkhasBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext Db = GetDb())
            {
                // The delete runs inside an explicit transaction, so a false return or an
                // exception leaves the database unchanged.
                var trans = Db.Database.BeginTransaction();
                bool committed = false;
                try
                {
                    // The data layer reports refusal by returning false and explains it in
                    // LastOperationResult.
                    bool ret = bll.Delete((tv.SelectedNode.Tag.ToString()).ToInt(), Db);
                    if (ret == false)
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                    else
                    {
                        // The tree is reloaded only after the commit, so it never shows an
                        // uncommitted delete.
                        trans.Commit();
                        committed = true;
                        RefreshDG();
                    }
                }
                catch (Exception ex)
                {
                    // The exception message is shown to the user, and no error is rethrown from
                    // the handler.
                    if (!committed) trans.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }
        }

        public override void RefreshDG()
        {
            // The tree is cleared first, so every refresh rebuilds it from scratch.
            tv.Nodes.Clear();
            GroohAshkhasBll bll = new GroohAshkhasBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext Db = GetDb())
            {
                try
                {
                    // A load error is shown in a message box, and the tree is still rebuilt below
                    // from whatever GroohAshkhass then holds.
                    GroohAshkhass = bll.GetAllView(Db);
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                }
            }
            // Builds the nodes from the loaded list and expands every level, so all groups are
            // visible at once.
            GroohAshkhasCreator creator = new GroohAshkhasCreator();
            creator.CreateGroohAshkhasInTree(GroohAshkhass, tv); tv.ExpandAll();
        }

        private void btnErsalRoot_Click(object sender, EventArgs e)
        {
            if (tv.SelectedNode == null)
            {
                return;
            }
            OtherProperty Item = null;
            GroohAshkhasBll bll = new GroohAshkhasBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext Db = GetDb())
            {
                // The full parent group is loaded by id and handed to the dialog as MyParent, so
                // the new group is created under it.
                Item = bll.GetByID(tv.SelectedNode.Tag.ToInt(), Db);
            }
            using (frmGroohAshkhasAdd frm = new frmGroohAshkhasAdd(false))
            {
                frm.MyParent = Item;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (tv.SelectedNode == null || tv.SelectedNode.Tag == null)
            {
                return;
            }
            // The caller reads the chosen group id from CurrentCode after the dialog returns OK.
            CurrentCode = tv.SelectedNode.Tag.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void frmGroohAshkhasView_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form with Cancel, so a search caller gets no selection.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (e.KeyCode == Keys.Enter && tv.Focused)
            {
                // Enter on the tree selects when searching and opens the editor otherwise, the
                // same split the double-click handler makes.
                if (ForSearch)
                {
                    Toolbar.Button(ButtonType.Select).PerformClick();
                }
                else
                {
                    Toolbar.Button(ButtonType.Edit).PerformClick();
                }

            }
            else if (e.KeyCode == Keys.F7 && ForSearch)
            {
                Toolbar.Button(ButtonType.Select).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && tv.Focused)
            {
                Toolbar.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                // Shift+F2 adds a child under the selected node, and a plain F2 adds a root group.
                if (e.Shift)
                {
                    Toolbar.Button(ButtonType.Ersal).PerformClick();
                }
                else
                {
                    Toolbar.Button(ButtonType.Add).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                Toolbar.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.P && e.Control)
            {
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
            }
            else if (e.KeyCode == Keys.F5)
            {
                Toolbar.Button(ButtonType.Refresh).PerformClick();
            }
        }

        private void tv_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A double-click with no group id on the selected node does nothing.
            if (e.Node == null || tv.SelectedNode.Tag == null)
            {
                return;
            }
            if (ForSearch)
            {
                CurrentCode = tv.SelectedNode.Tag.ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                Toolbar.Button(ButtonType.Edit).PerformClick();
            }
        }
    }
}
