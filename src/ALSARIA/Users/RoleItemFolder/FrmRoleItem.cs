/*
 * Lets a user choose which system operations belong to one role and saves that choice. The
 * constructor wires the toolbar's save and exit buttons, loads the role by id into MyRole (which
 * also sets the title label) and makes ticking a group tick all its operations. On Load,
 * CheckMahdoodiat runs and then RefreshDG builds a two-level tree of groups and operations,
 * ticking those the role already holds. Saving deletes all of the role's items and re-adds the
 * ticked operations in one transaction, so after commit the stored set matches the tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Users_BLL;
using ALSARIA.Utility;
using ALSARIA.Users_BLL.models;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Users.RoleItemFolder
{
    public partial class FrmRoleItem : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// Role being edited; while it is null RefreshDG does nothing.
        /// </summary>
        private Role _myRole;
        /// <summary>
        /// The role's items from the last RefreshDG, used only to decide which operation nodes
        /// start ticked.
        /// </summary>
        private List<RoleItemView> _myRoleItems;

        public FrmRoleItem(int rolId)
        {
            InitializeComponent();

            #region
            List<ToolbarButton> toolbarButtons = new List<ToolbarButton>();
            //----
            toolbarButtons.Add(new ToolbarButton() { Type = ButtonType.Save, Click = btnSave, Shortcut = Keys.F2 });
            toolbarButtons.Add(new ToolbarButton() { Type = ButtonType.Exit, Click = btnExit, Shortcut = Keys.F4 });
            //---
            ucBtn.Init(toolbarButtons, true);
            #endregion

            #region Load MyRole
            using (var db = GetDb())
            {
                // If GetByID returns null, the title is cleared and the tree stays empty.
                MyRole = new RoleBll(UserStatic.CurrentUser).GetByID(rolId, db);
            }
            #endregion
            // Only changes on group nodes cascade. Setting a child's Checked raises AfterCheck
            // again, but at level 1 it does nothing, so there is no recursion. Unticking one
            // operation leaves its group ticked.
            tvRoleItems.AfterCheck += (s, er) =>
            {
                if (er.Node.Level == 0)
                {
                    if (er.Node.Nodes.Count > 0)
                    {
                        foreach (TreeNode item in er.Node.Nodes)
                        {
                            item.Checked = er.Node.Checked;
                        }
                    }
                }
            };
        }

        #region MyRole


        public Role MyRole
        {
            get { return _myRole; }
            set
            {
                _myRole = value;
                if (value == null)
                {
                    lblRolTitle.Text = String.Empty;
                }
                else
                    lblRolTitle.Text = value.Title;
            }
        }
        #endregion

        #region RefreshDG
        public void RefreshDG()
        {
            if (MyRole == null)
                return;

            var grooh = new Authentication_BLL.AmaliateSystemBll();

            using (var db = GetDb())
            {

                var allsGroohs = grooh.GetAllGrooheAmaliat(db);
                var allsAmaliats = grooh.GetAllAmaliat(db);

                tvRoleItems.Nodes.Clear();

                var rolItemBll = new RoleItemBll(UserStatic.CurrentUser);
                if (_myRoleItems != null)
                {
                    _myRoleItems.Clear();
                }
                try
                {
                    // On failure the error is shown and an empty list is used, so the tree still
                    // builds with every operation unticked.
                    _myRoleItems = rolItemBll.GetAllView(MyRole.ID, db);
                }
                catch (Exception ex)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ex);

                    _myRoleItems = new List<RoleItemView>();
                }
                TreeNode nodGrooh = null;
                TreeNode nod = null;
                foreach (var item in allsGroohs)
                {
                    nodGrooh = new TreeNode(item.Sharh);
                    nodGrooh.Tag = item.ID;


                    // Operations are matched to groups by AS_ID. An operation whose AS_ID matches
                    // no group never appears, so saving drops it from the role.
                    var amaliats = allsAmaliats.Where(a => a.AS_ID == item.ID);
                    foreach (var itemAmaliat in amaliats)
                    {
                        nod = new TreeNode(itemAmaliat.Sharh);
                        nod.Tag = itemAmaliat.ID;

                        // An operation is ticked if any of the role's items points to it;
                        // duplicate items change nothing.
                        var roleAmaliat = _myRoleItems.FirstOrDefault(a => a.AmaliateSystem_ID == itemAmaliat.ID);
                        nod.Checked = roleAmaliat != null;

                        nodGrooh.Nodes.Add(nod);
                    }

                    //--- Check Nodes
                    nodGrooh.Checked = true;
                    // The group starts ticked and is unticked at its first unticked child, so a
                    // group with no operations stays ticked. Expansion only happens before that
                    // break: a group whose first child is unticked stays collapsed. The group is
                    // not yet in the tree here, so the AfterCheck cascade does not overwrite its
                    // children.
                    foreach (TreeNode item1 in nodGrooh.Nodes)
                    {
                        if (!item1.Checked)
                        {
                            nodGrooh.Checked = false;
                            break;
                        }
                        
                        if (!nodGrooh.IsExpanded)
                        {
                            nodGrooh.Expand();
                        }
                    }
                    tvRoleItems.Nodes.Add(nodGrooh);
                }
                // The count is zero-padded to three digits, e.g. 7 items shows "007". Zero shows
                // the default label text instead.
                if (_myRoleItems.Count > 0)
                    lblDings.Text = _myRoleItems.Count.ToString("D3");
                else
                    lblDings.Text = "همه";
            }
        }
        #endregion

       

        #region FrmKalaGroup_KeyDown
        /// <summary>
        /// F2 and Escape click the toolbar buttons, so keys and mouse share one path.
        /// </summary>
        private void FrmKalaGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                #region   قبول
                ucBtn.Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
                #endregion
            }
            if (e.KeyCode == Keys.Escape)
            {
                #region خروج
                ucBtn.Button(ButtonType.Exit).PerformClick();
                #endregion
            }

        }
        #endregion

        #region FrmKalaGroup_FormClosed
        private void FrmRoleItem_FormClosed_1(object sender, FormClosedEventArgs e)
        {

        }
        #endregion

        private void FrmRoleItem_Load_1(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
        }

        #region btnSave_Click
        /// <summary>
        /// Only checked operation nodes are stored, never groups; each Tag holds the operation ID
        /// set in RefreshDG.
        /// </summary>
        private void btnSave(object sender, EventArgs e)
        {

            var bllRoleItem = new RoleItemBll(CurrentUser);

            var roleItmes = new List<RoleItem>();
            RoleItem item = null;
            foreach (TreeNode grooh in tvRoleItems.Nodes)
            {
                foreach (TreeNode amaliat in grooh.Nodes)
                {
                    if (amaliat.Checked)
                    {
                        item = new RoleItem();
                        item.AmaliateSystem_ID = amaliat.Tag.ToInt();
                        item.Rol_ID = MyRole.ID;
                        roleItmes.Add(item);
                    }
                }

            }

            using (var db = GetDb())
            {
                // Delete and add share one transaction, so a failed add rolls back the delete and
                // the role keeps its old items.
                var tran = db.Database.BeginTransaction();
                try
                {
                    #region Delete
                    bllRoleItem.DeleteByRol_ID(MyRole.ID, db);
                    #endregion

                    #region Add

                    // With nothing ticked only the delete runs, leaving the role with no items.
                    if (roleItmes.Any())
                    {
                        bllRoleItem.Add(roleItmes, db);
                    }

                    #endregion

                    tran.Commit();

                    // OK is set only after the commit succeeds, so the caller can rely on it to
                    // mean the save was written.
                    DialogResult = DialogResult.OK;
                    MessageForms.OkInfoMessage.ShowMessage();

                    Close();
                }
                catch (Exception ex)
                {
                    // On failure the form stays open with the tree unchanged, so the user can
                    // retry.
                    tran.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(ex);
                }
            }
        }
        #endregion

        #region btnExit_Click
        private void btnExit(object sender, EventArgs e)
        {
            // Closes without writing anything.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        /// <summary>
        /// Setting each group cascades through AfterCheck to its operations, so this ticks or
        /// unticks every operation.
        /// </summary>
        private void cbEntekhabHameBaz_CheckedChanged(object sender, EventArgs e)
        {
            foreach (TreeNode item in tvRoleItems.Nodes)
            {
                item.Checked = cbEntekhabHameBaz.Checked;
            }
        }
    }
}
