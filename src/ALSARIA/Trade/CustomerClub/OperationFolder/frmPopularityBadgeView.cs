/*
 * Lists popularity badges in a grid and lets the user add, edit, delete and refresh them from a
 * toolbar or with function keys. The constructor builds the toolbar and grid layout, and the Load
 * event runs CheckMahdoodiat and then fills the grid through RefreshDG. Each action opens its own
 * database context from GetDb and creates a PopularityBadgeBll for CurrentUser. After every change
 * the whole grid is reloaded. When ForSearch is true, double-click and Enter on the grid do not
 * open the editor.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Trade.CustomerClub.OperationFolder
{
    public class frmPopularityBadgeView : frmBaseView
    {

        #region constructor and destructor
        /// <summary>
        /// Each toolbar button is bound to its handler here, so later calls to PerformClick on a
        /// button run the same handler and the same checks as a mouse click.
        /// </summary>
        public frmPopularityBadgeView(bool forSearch)
        {
            InitializeComponent();
            ForSearch = forSearch;
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.New, Shortcut = "", Click = btnNew_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Edit, Shortcut = "", Click = btnEdit_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Remove, Shortcut = "", Click = btnDelete_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Refresh, Shortcut = "", Click = btnRefresh_Click });
            tlb.Init(buttons, true, "");
            grdBadges.DG.DoubleClick += grdBadges_DoubleClick;
            PopularityBadgeBll bll = new(CurrentUser);
            grdBadges.Initialize(bll.InitGrid());
        }
        #endregion

        #region Fields
        /// <summary>
        /// Holds the last loaded rows. If a reload throws, the value from the previous successful
        /// load stays here and is shown again.
        /// </summary>
        List<PopularityBadgeView> list;
        #endregion

        #region Events
        void grdBadges_DoubleClick(object sender, EventArgs e)
        {
            if (grdBadges.CurrentRow() == null)
                return;
            if (ForSearch)
                return;
            tlb.Button(ButtonType.Edit).PerformClick();
        }

        void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }


        #endregion

        #region functions
        /// <summary>
        /// The context is disposed when the try block ends, so the rows must be loaded before that
        /// point. A null result becomes an empty list, so the grid is cleared instead of being
        /// given null. ToList gives the grid its own copy of the list.
        /// </summary>
        public override void RefreshDG()
        {

            PopularityBadgeBll bll = new PopularityBadgeBll(CurrentUser);
            try
            {
                using var dbContext = GetDb();
                list = bll.GetAllView(0, dbContext);
            }
            catch (Exception ex)
            {

                OkErrorMessage.ShowMessage(ex);
            }
            if (list == null)
                list = new List<PopularityBadgeView>();
            grdBadges.DataSource = list.ToList();
        }


        #endregion

        #region ToolBar Events
        private void btnNew_Click(object sender, EventArgs e)
        {
            frmPopularityBadgeAdd frm = new(false);
            // The grid also reloads when the dialog was not confirmed but its Changed flag is set,
            // so edits saved before a cancel still appear.
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                RefreshDG();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (grdBadges.CurrentRow() == null)
                return;
            // The ID column of the selected row is converted with ToInt and passed to the editor
            // together with true.
            frmPopularityBadgeAdd frm = new(true, grdBadges.GetCurrentCode("ID").ToInt());
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                RefreshDG();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grdBadges.CurrentRow() == null)
                return;
            if (YesNoMessage.ShowMessage("بادج مورد نظر حذف میشود." + "\r\n" + "آیا ادامه مى دهید؟", "حذف بادج محبوبیت") != DialogResult.Yes)
                return;
            PopularityBadgeBll bll = new(CurrentUser);
            int code = grdBadges.GetCurrentCode("ID").ToInt();
            using var dbContext = GetDb();
            // The transaction runs on the same context that Delete receives. It is committed only
            // when Delete returns true. On a false result or an exception it is rolled back, and
            // the grid is reloaded only after a commit.
            var transaction = dbContext.Database.BeginTransaction();
            try
            {
                if (bll.Delete(code, dbContext))
                {
                    transaction.Commit();
                    RefreshDG();
                }
                else
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                }
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                OkErrorMessage.ShowMessage(ex);
                return;
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        #endregion

        #region form Events

        private void frmPopularityBadgeView_KeyDown(object sender, KeyEventArgs e)
        {
            // The shortcut keys press the toolbar buttons, so the current-row checks and the
            // delete confirmation still apply. Escape closes the form without setting
            // DialogResult.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    tlb.Button(ButtonType.New).PerformClick();
                    break;
                case Keys.F3:
                    tlb.Button(ButtonType.Edit).PerformClick();
                    break;
                case Keys.Delete:
                    tlb.Button(ButtonType.Remove).PerformClick();
                    break;
                case Keys.F5:
                    tlb.Button(ButtonType.Refresh).PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    // Enter opens the editor only while the grid itself has focus.
                    if (grdBadges.Focused)
                    {
                        if (ForSearch)
                            return;
                        tlb.Button(ButtonType.Edit).PerformClick();
                    }
                    break;
                case Keys.C:
                    if (e.Control)
                        return;
                    break;
            }
        }

        private void frmPopularityBadgeView_Load(object sender, EventArgs e)
        {
            // CheckMahdoodiat runs before the first data load.
            CheckMahdoodiat();
            RefreshDG();
        }
        #endregion

        #region Window Designer Generated Code
        private System.ComponentModel.IContainer components = default;
        private ucGridJanusProperty grdBadges;
        public ucToolbarProperty tlb;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar is added after the grid, so it is docked first and takes the top 32 pixels,
        /// and the grid fills the rest of the form.
        /// </summary>
        private void InitializeComponent()
        {
            grdBadges = new ucGridJanusProperty();
            tlb = new ucToolbarProperty();
            SuspendLayout();
            // 
            // grdBadges
            // 
            grdBadges.DataSource = null;
            grdBadges.Dock = DockStyle.Fill;
            grdBadges.Location = new System.Drawing.Point(0, 32);
            grdBadges.Margin = new Padding(3, 4, 3, 4);
            grdBadges.Name = "grdBadges";
            grdBadges.NextControlForSendingFocuse = null;
            grdBadges.PrintSettings = null;
            grdBadges.RightToLeft = RightToLeft.Yes;
            grdBadges.ShowColumnHeader = true;
            grdBadges.ShowFilterBar = true;
            grdBadges.ShowGroupBox = true;
            grdBadges.ShowGroupTotal = true;
            grdBadges.ShowLblSelectAll = false;
            grdBadges.ShowRowHeader = true;
            grdBadges.ShowToolBar = true;
            grdBadges.ShowTotalRow = true;
            grdBadges.Size = new System.Drawing.Size(576, 391);
            grdBadges.TabIndex = 41;
            // 
            // tlb
            // 
            tlb.Dock = DockStyle.Top;
            tlb.Location = new System.Drawing.Point(0, 0);
            tlb.Margin = new Padding(0);
            tlb.Name = "tlb";
            tlb.RightToLeft = RightToLeft.Yes;
            tlb.Size = new System.Drawing.Size(576, 32);
            tlb.TabIndex = 42;
            // 
            // frmPopularityBadgeView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(576, 423);
            Controls.Add(grdBadges);
            Controls.Add(tlb);
            Name = "frmPopularityBadgeView";
            Text = "بادج های محبوبیت";
            Load += frmPopularityBadgeView_Load;
            KeyDown += frmPopularityBadgeView_KeyDown;
            ResumeLayout(false);
        }
        #endregion
    }
}
