/*
 * Lists measurement units in a grid and drives add, edit, delete, refresh and selection through
 * toolbar buttons, which are the single entry point for clicks, grid double-clicks and keyboard
 * shortcuts. The constructor builds the toolbar and grid columns, and the Load handler then calls
 * RefreshDG. RefreshDG first re-reads the user's permissions through CheckMahdoodiat, which shows
 * or hides the buttons, and then reloads the unit list into the grid. Add and edit open
 * frmUnitsAdd modally and reload the grid only when it returns OK. In selection mode, Ok writes
 * the selected row's ID into CurrentCode and closes the form with OK so the caller can read it.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using ALSARIA.Authentication_BLL;
using ALSARIA.Resource;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Static;

namespace ALSARIA.Common.PacksAndUnits
{
    public class frmUnitsView : frmBaseView
    {
        /// <summary>
        /// Holds the list most recently loaded by RefreshDG. It is bound as the grid's data source
        /// and replaced as a whole on every refresh.
        /// </summary>
        private System.Collections.Generic.List<VahedView> DG_ViewObject;
        private System.ComponentModel.IContainer components = null;
        private ucGridJanusProperty ucGridJanusProperty1;
        private ucToolbarProperty ucToolbar1;

        /// <summary>
        /// forSearch switches the form into selection mode. In that mode the Ok button is shown,
        /// and double-click or Enter returns the row instead of opening the editor.
        /// </summary>
        public frmUnitsView(bool forSearch)
        {
            InitializeComponent();
            #region Toolbar
            // Each action is wired once here, and every other trigger calls PerformClick on these
            // buttons instead of calling the handlers directly.
            List<ToolbarButton> toolbarButtons = new System.Collections.Generic.List<ToolbarButton>();
            toolbarButtons.Add(new ToolbarButton() { Type = ButtonType.Add, Click = new Action<object, EventArgs>(btnAdd_Click), Shortcut = System.Windows.Forms.Shortcut.F1 });
            toolbarButtons.Add(new ToolbarButton() { Type = ButtonType.Update, Click = new Action<object, EventArgs>(btnUpdate_Click), Shortcut = System.Windows.Forms.Shortcut.CtrlU });
            toolbarButtons.Add(new ToolbarButton() { Type = ButtonType.Delete, Click = new Action<object, EventArgs>(btnDelete_Click), Shortcut = System.Windows.Forms.Shortcut.CtrlD });
            toolbarButtons.Add(new ToolbarButton() { Type = ButtonType.Refresh, Click = new Action<object, EventArgs>(btnRefresh_Click), Shortcut = System.Windows.Forms.Shortcut.CtrlR });
            toolbarButtons.Add(new ToolbarButton() { Type = ButtonType.Ok, Click = new Action<object, EventArgs>(btnOk_Click) });
            ucToolbar1.Init(toolbarButtons, true);
            #endregion

            #region Grid 
            // The ResourceEntity.ID column is the one GetCurrentCode reads in update, delete and
            // Ok, so renaming or removing it breaks all three actions.
            List<IntializeGrid> grdInitializes = new List<IntializeGrid>();
            grdInitializes.Add(new IntializeGrid() { NameEnglishCol = ResourceEntity.ID, NameFarsiCol = ResourceEntity.UnitName, });
            grdInitializes.Add(new IntializeGrid() { NameEnglishCol = ResourceEntity.Unit, NameFarsiCol = ResourceEntity.Name_ });
            grdInitializes.Add(new IntializeGrid() { NameEnglishCol = ResourceEntity.Code, NameFarsiCol = ResourceCommon.Code });
            grdInitializes.Add(new IntializeGrid() { NameEnglishCol = ResourceEntity.UnitDescription, NameFarsiCol = ResourceEntity.Description });
            grdInitializes.Add(new IntializeGrid() { NameEnglishCol = ResourceEntity.Count, NameFarsiCol = ResourceEntity.Number });
            grdInitializes.Add(new IntializeGrid() { NameEnglishCol = ResourceEntity.UnitPriceCombination, NameFarsiCol = ResourceCommon.UnitPriceCombinationTitle, ColumnType = JanusColumnType.Cmb });
            // Every column gets the same fixed width of 100 before the grid is initialized.
            foreach (IntializeGrid item in grdInitializes)
            {
                item.Width = 100;
            }
            ucGridJanusProperty1.Initialize(grdInitializes);
            // The lambda reads ForSearch only when the double-click happens, so assigning
            // ForSearch at the end of the constructor still takes effect.
            ucGridJanusProperty1.DG.DoubleClick += (a, b) =>
            {
                if (ForSearch)
                    ucToolbar1.Button(ButtonType.Ok).PerformClick();
                else
                    ucToolbar1.Button(ButtonType.Update).PerformClick();
            };
            #endregion
            ForSearch = forSearch;
        }

        #region Init
        /// <summary>
        /// Each action button is made both visible and enabled only when its permission entry
        /// exists and IsAllowed is true. A missing entry hides the button; for example, with no
        /// Frm_UnitSabtDelete entry the Delete button disappears. The database context is disposed
        /// as soon as the list has been fetched.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            MahdoodiatBll mahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> mahdoodiats;
            using (var _db = GetDb())
            {
                mahdoodiats = mahdoodiatBll.GetMahdoodiatView(OperationSystem.Hesabdari_فروش, _db);
            }

            MahdoodiatNameIsAllowedView mahdoodiat;

            mahdoodiat = mahdoodiats.FirstOrDefault(a => a.Name.Equals(NameMahdoodiat.Frm_UnitSabtNew));
            ucToolbar1.Button(ButtonType.Add).Enabled = ucToolbar1.Button(ButtonType.Add).Visible = (mahdoodiat != null && mahdoodiat.IsAllowed);

            mahdoodiat = mahdoodiats.FirstOrDefault(a => a.Name.Equals(NameMahdoodiat.Frm_UnitSabtEdit));
            ucToolbar1.Button(ButtonType.Update).Enabled = ucToolbar1.Button(ButtonType.Update).Visible = (mahdoodiat != null && mahdoodiat.IsAllowed);

            mahdoodiat = mahdoodiats.FirstOrDefault(a => a.Name.Equals(NameMahdoodiat.Frm_UnitSabtDelete));
            ucToolbar1.Button(ButtonType.Delete).Enabled = ucToolbar1.Button(ButtonType.Delete).Visible = (mahdoodiat != null && mahdoodiat.IsAllowed);

            mahdoodiat = mahdoodiats.FirstOrDefault(a => a.Name.Equals(NameMahdoodiat.Frm_UnitSabtSelect_Join));
            // The Refresh button's state comes from this lookup, since it is the last value
            // assigned to mahdoodiat before the button is set.
            ucToolbar1.Button(ButtonType.Refresh).Enabled = ucToolbar1.Button(ButtonType.Refresh).Visible = (mahdoodiat != null && mahdoodiat.IsAllowed);
        }

        /// <summary>
        /// Permissions are re-checked on every reload, so a change to the user's rights shows up on
        /// the next refresh. The connection is disposed after GetAllView returns, and the grid
        /// binds to the in-memory list.
        /// </summary>
        public override void RefreshDG()
        {
            CheckMahdoodiat();
            var bll = new VahedBll(CurrentUser);
            using (var cnn = GetCnn())
            {
                DG_ViewObject = bll.GetAllView(cnn);
            }
            ucGridJanusProperty1.DataSource = DG_ViewObject;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void frmProductCategoryView_Load(object sender, EventArgs e)
        {
            RefreshDG();
            // CheckMahdoodiat never sets the Ok button, so this line alone decides it: Ok exists
            // only in selection mode.
            ucToolbar1.Button(ButtonType.Ok).Visible = ucToolbar1.Button(ButtonType.Ok).Enabled = ForSearch;
        }

        #endregion

        #region Events
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // frmUnitsAdd(false) opens the form for adding, and a cancelled dialog leaves the grid
            // untouched.
            var c = new frmUnitsAdd(false).ShowDialog();
            if (c == DialogResult.OK)
                RefreshDG();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // With no selected row there is nothing to edit, so the method returns without opening
            // a dialog.
            if (ucGridJanusProperty1.CurrentRow() == null) return;

            using (frmUnitsAdd frm = new frmUnitsAdd(true))
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                VahedBll bll = new VahedBll(UserStatic.CurrentUser);
                // The selected row's ID is converted to an int and the entity is loaded into MyObject
                // before the dialog opens, so frmUnitsAdd(true) starts with the existing unit.
                frm.MyObject = bll.GetByID(ucGridJanusProperty1.GetCurrentCode(ResourceEntity.ID).ToInt(), db);

                var d = frm.ShowDialog();
                if (d == DialogResult.OK)
                    RefreshDG();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless a row is selected and the user answers Yes.
            if (ucGridJanusProperty1.CurrentRow() == null) return;
            var result = YesNoMessage.ShowMessage(ResourceCommon.AreYouSureForDelete);
            if (result == DialogResult.Yes)
            {
                using (HesabdariDBDataContext db = Global.GetDB())
                {
                    VahedBll bll = new VahedBll(UserStatic.CurrentUser);

                    // The transaction commits and the grid reloads only when Delete returns true. A
                    // false result rolls back with no message, and an exception rolls back and then
                    // shows the exception text under UnitDeleteError.
                    bool committed = false;
                    using (IDbContextTransaction transaction = db.Database.BeginTransaction())
                    {
                        try
                        {
                            if (bll.Delete(ucGridJanusProperty1.GetCurrentCode(ResourceEntity.ID).ToInt(), db))
                            {
                                transaction.Commit();
                                committed = true;
                                RefreshDG();
                            }
                            else
                            {
                                transaction.Rollback();
                            }
                        }
                        catch (Exception ex)
                        {
                            if (!committed) transaction.Rollback();
                            OkErrorMessage.ShowMessage(ALSARIA.Resource.EntityResources.UnitDeleteError, ex.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps keys onto the toolbar: Escape cancels, Enter and F7 select or edit, Delete removes,
        /// F2 adds, F3 edits and F5 refreshes.
        /// </summary>
        private void frmProductCategoryView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (e.KeyCode == Keys.Enter && ucGridJanusProperty1.Focused)
            {
                if (ForSearch)
                    ucToolbar1.Button(ButtonType.Ok).PerformClick();
                else
                    ucToolbar1.Button(ButtonType.Update).PerformClick();
            }
            else if (e.KeyCode == Keys.F7 && ForSearch)
            {
                ucToolbar1.Button(ButtonType.Ok).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && ucGridJanusProperty1.DG.Focused)
            {
                ucToolbar1.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                ucToolbar1.Button(ButtonType.Add).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                ucToolbar1.Button(ButtonType.Update).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                ucToolbar1.Button(ButtonType.Refresh).PerformClick();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no selected row, CurrentCode becomes ResourceCommon.NullValueText and the form
            // still closes with OK, so callers must compare the result against that text.
            if (ucGridJanusProperty1.CurrentRow() != null)
                CurrentCode = ucGridJanusProperty1.GetCurrentCode(ResourceEntity.ID).ToString();
            else
                CurrentCode = ResourceCommon.NullValueText;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Uses the same routing as the DG.DoubleClick lambda in the constructor.
        /// </summary>
        private void DG_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ForSearch)
                ucToolbar1.Button(ButtonType.Ok).PerformClick();
            else
                ucToolbar1.Button(ButtonType.Update).PerformClick();
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposes the designer container, if one was created, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added before the toolbar, and WinForms docks the last-added control first.
        /// The toolbar therefore takes the top 34 pixels of the 612×441 client area, and the grid
        /// fills the remaining 612×407.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucGridJanusProperty1 = new ucGridJanusProperty();
            this.ucToolbar1 = new ucToolbarProperty();
            this.SuspendLayout();
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = DockStyle.Fill;
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(0, 34);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = false;
            this.ucGridJanusProperty1.ShowGroupTotal = false;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = false;
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(612, 407);
            this.ucGridJanusProperty1.TabIndex = 13;
            // 
            // ucToolbar1
            // 
            this.ucToolbar1.Dock = DockStyle.Top;
            this.ucToolbar1.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar1.Margin = new Padding(0);
            this.ucToolbar1.Name = "ucToolbar1";
            this.ucToolbar1.RightToLeft = RightToLeft.Yes;
            this.ucToolbar1.Size = new System.Drawing.Size(612, 34);
            this.ucToolbar1.TabIndex = 43;
            // 
            // frmUnitsView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(612, 441);
            this.Controls.Add(this.ucGridJanusProperty1);
            this.Controls.Add(this.ucToolbar1);
            this.Name = "frmUnitsView";
            this.Text = "Units";
            this.Load += new EventHandler(this.frmProductCategoryView_Load);
            this.KeyDown += new KeyEventHandler(this.frmProductCategoryView_KeyDown);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
