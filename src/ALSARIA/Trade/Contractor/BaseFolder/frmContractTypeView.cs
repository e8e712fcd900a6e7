/*
 * Shows every contract type in a grid with an Add, Edit, Delete and Refresh toolbar, and opens
 * frmContractTypeAdd for adding or editing. The constructor builds the toolbar, wires grid
 * double-click and sets up the grid columns, and the Load handler then fills the grid through
 * RefreshDG. Each write path (add, edit or delete) finishes by calling RefreshDG, which reloads
 * the full list from ContractTypeBll. In search mode (ForSearch) double-click and Enter do not
 * open the editor.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Company_BLL.Models;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Trade.Contractor_BLL;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Resource;
using MessageBox = System.Windows.Forms.MessageBox;
using ShortCutKeys = System.Windows.Forms.Keys;

namespace ALSARIA.Trade.Contractor.BaseFolder
{
    public class frmContractTypeView : ALSARIA.Controls.frmBaseView
    {
        #region Fileds

        /// <summary>
        /// Set to true at the end of the constructor; the code shown here never reads it.
        /// </summary>
        private bool mLoading = false;

        /// <summary>
        /// The last list loaded by RefreshDG. It is replaced on each successful load and is never
        /// left null once RefreshDG has run.
        /// </summary>
        private System.Collections.Generic.List<ALSARIA.Company_BLL.Models.ContractTypeView> mLstEntityView;

        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucGridJanusProperty grid;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;

        #endregion

        #region Constructor

        /// <summary>
        /// The order matters: InitializeComponent must create ucToolbar and grid before they are
        /// configured. The grid columns come from ContractTypeBll.InitGrid before any data is
        /// bound.
        /// </summary>
        public frmContractTypeView(bool forSearch)
        {
            InitializeComponent();
            this.ForSearch = forSearch;

            var imageList = new System.Collections.Generic.List<ALSARIA.UserControls.ToolbarButton>();
            imageList.Add(
                new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Add, Shortcut = ShortCutKeys.F2.ToString(), Click = this.btnAddOnClick });
            imageList.Add(
                new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Edit, Shortcut = ShortCutKeys.Enter.ToString(), Click = this.btnEditOnClick });
            imageList.Add(
                new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Delete, Shortcut = ShortCutKeys.Delete.ToString(), Click = this.btnDeleteOnClick });
            imageList.Add(
               new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Refresh, Shortcut = ShortCutKeys.F5.ToString(), Click = this.btnRefreshOnClick });
            // Each button's Shortcut is passed as the key name text, for example "F2".
            this.ucToolbar.Init(imageList, true, "");
            // The handler is attached to the inner DG control rather than to the wrapper, so
            // double-clicks on grid rows reach grid_DoubleClick.
            grid.DG.DoubleClick += new System.EventHandler(this.grid_DoubleClick);
            grid.Initialize(new ContractTypeBll(ALSARIA.Static.UserStatic.CurrentUser).InitGrid());
            mLoading = true;
        }

        #endregion

        #region Grid Event

        /// <summary>
        /// Clicking empty grid space does nothing. Otherwise the Edit button is clicked, so editing
        /// follows the same path as the toolbar.
        /// </summary>
        private void grid_DoubleClick(object sender, System.EventArgs e)
        {
            if (grid.CurrentRow() == null) return;
            if (ForSearch)
            {
                return;
            }
            this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
        }

        #endregion

        #region Form Shortcut Key
        /// <summary>
        /// Runs once when the form first shows: the restriction check comes first, then the initial
        /// data load.
        /// </summary>
        private void frmItemGroupsView_Load(object sender, System.EventArgs e)
        {
            this.CheckMahdoodiat();
            RefreshDG();
        }
        #endregion

        #region CRUD Methods
        /// <summary>
        /// The grid is unbound first, then a fresh BLL and a short-lived DB context are used for
        /// one read.
        /// </summary>
        public override void RefreshDG()
        {

            grid.DataSource = null;
            ContractTypeBll bll = new ContractTypeBll(ALSARIA.Static.UserStatic.CurrentUser);
            try
            {
                // The context is disposed right after GetAllView returns, so the list must be
                // fully loaded by then.
                using (var db = GetDb())
                    mLstEntityView = bll.GetAllView(db);
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
            }
            // If the very first load fails, the grid is bound to an empty list instead of null. If
            // a later load fails, the previous list is shown again.
            if (mLstEntityView == null)
            {
                mLstEntityView = new List<ContractTypeView>();
            }
            // ToList binds a new copy, so the grid never holds mLstEntityView itself.
            grid.DataSource = mLstEntityView.ToList();

        }

        public override void CheckMahdoodiat()
        {

        }

        #endregion

        #region Event

        private void btnAddOnClick(object sender, System.EventArgs e)
        {
            ALSARIA.Trade.Contractor.BaseFolder.frmContractTypeAdd frm = new ALSARIA.Trade.Contractor.BaseFolder.frmContractTypeAdd(false, 0);
            // The grid is refreshed if the dialog returns OK, or if it reports Changed even when
            // closed another way.
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            {
                this.RefreshDG();
            }
        }

        private void btnEditOnClick(object sender, System.EventArgs e)
        {
            if (grid.CurrentRow() == null) return;
            // The Id column of the current row is converted with Types.ToInt and passed to the
            // editor, with true meaning edit mode.
            int id = ALSARIA.Utility.Types.ToInt(this.grid.GetCurrentCode("Id"));
            ALSARIA.Trade.Contractor.BaseFolder.frmContractTypeAdd frm = new ALSARIA.Trade.Contractor.BaseFolder.frmContractTypeAdd(true, id);
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
            {
                this.RefreshDG();
            }

        }

        /// <summary>
        /// F2, F3 and Delete click the matching toolbar buttons, so the same handlers run as for a
        /// mouse click. Escape closes the form.
        /// </summary>
        private void frm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Add).PerformClick();
                    break;
                case Keys.F3:
                    this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
                    break;
                case Keys.Delete:
                    this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Delete).PerformClick();
                    break;
                case Keys.F5:
                    break;
                case Keys.F7:
                    break;
                case Keys.P:
                    if (e.Control)
                    {
                    }
                    break;
                case Keys.R:
                    if (e.Control)
                    {
                    }
                    break;
                case Keys.E:
                    if (e.Control)
                    {
                    }
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
                // Enter opens the editor only while the grid has focus and the form is not in
                // search mode.
                case Keys.Enter:
                    if (grid.Focused)
                    {
                        if (!ForSearch)
                        {
                            this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
                        }
                    }
                    break;
                case Keys.C:
                    if (e.Control)
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// Deletes the current row only: it gets the Id, asks for confirmation, then deletes inside
        /// one transaction.
        /// </summary>
        private void mniDeleteForMultipleRow(object sender, System.EventArgs e)
        {
            if (grid.CurrentRow() == null) return;
            ContractTypeBll bll = new ContractTypeBll(ALSARIA.Static.UserStatic.CurrentUser);
            int id = ALSARIA.Utility.Types.ToInt(this.grid.GetCurrentCode("Id"));

            if (YesNoMessage.ShowMessage(SharedStrings.MessageBox_Delete_Confirm,
                 SharedStrings.MessageBox_Delete_Title) != DialogResult.Yes)
                return;
           
            // The context and the transaction are both disposed when this block ends, whichever
            // branch is taken.
            using (var db = GetDb())
            using (var tran = db.Database.BeginTransaction())
                try
                {
                    // Delete returns false for a refused delete. The reason shown to the user is
                    // taken from bll.LastOperationResult after the rollback.
                    if (bll.Delete(id, db))
                    {
                        tran.Commit();
                        RefreshDG();
                    }
                    else
                    {
                        tran.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
        }

        /// <summary>
        /// The toolbar Delete button and the Delete key both come here through PerformClick.
        /// </summary>
        private void btnDeleteOnClick(object sender, System.EventArgs e)
        {
            this.mniDeleteForMultipleRow(sender, e);
        }

        private void btnRefreshOnClick(object sender, System.EventArgs e)
        {
            this.RefreshDG();
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the toolbar is docked at the top and the grid fills the rest. Load
        /// and KeyDown are hooked up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.grid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.DataSource = null;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 31);
            this.grid.Name = "grid";
            this.grid.NextControlForSendingFocuse = null;
            this.grid.PrintSettings = null;
            this.grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grid.ShowColumnHeader = true;
            this.grid.ShowFilterBar = true;
            this.grid.ShowGroupBox = true;
            this.grid.ShowGroupTotal = true;
            this.grid.ShowLblSelectAll = false;
            this.grid.ShowRowHeader = true;
            this.grid.ShowToolBar = true;
            this.grid.ShowTotalRow = true;
            this.grid.Size = new System.Drawing.Size(574, 435);
            this.grid.TabIndex = 41;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(574, 31);
            this.ucToolbar.TabIndex = 42;
            // 
            // frmContractTypeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 466);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmContractTypeView";
            this.Text = "frmContractTypeView";
            this.Load += new System.EventHandler(this.frmItemGroupsView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
