/*
 * Lists user role records in a grid and lets the user add, edit, delete and refresh them from a
 * toolbar or from keyboard shortcuts. Loading runs on a background thread. RefreshDG shows the
 * grid's loading indicator, disables the refresh button and starts LoadDataForDGThread. That
 * method fills DataSource and uses Invoke to run SetDatSourceInUiThread on the grid's thread,
 * which binds the rows, hides the indicator and re-enables refresh. Add, edit and delete each end
 * with RefreshDG, so the grid reloads from the database instead of being patched in place.
 */
using System.Linq;

namespace ALSARIA.Users.UserRoleFolder
{
    public class frmUserRoleView : ALSARIA.Controls.frmBaseView
	{
        /// <summary>
        /// Rows from the latest load; the background thread writes this field, and
        /// SetDatSourceInUiThread reads it only after that write through Invoke.
        /// </summary>
        private System.Collections.Generic.List<ALSARIA.Users_BLL.models.UserRoleView> DataSource;
        private System.Threading.Thread Th;
        /// <summary>
        /// Each RefreshDG replaces this with a new thread, so only the most recent load is
        /// reachable from FormClosed.
        /// </summary>
        private System.Threading.Thread ThForFillCunstomers;
        private delegate void delVoid();
        private frmUserRoleView.delVoid RefreshDGHandler;
        private bool RefreshIsRequired;
        private int CurrentRowHandl;
        private int CurrentCol;
        private long IDOfRecordToShow;
        private System.ComponentModel.IContainer components__1 = null;
        private ALSARIA.UserControls.ucGridJanusProperty DG;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private ALSARIA.Controls.sToolbarButton BtnAddNew;
        private System.Windows.Forms.ToolStripSeparator tS1;
        private ALSARIA.Controls.sToolbarButton smallButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSperator3;
        private ALSARIA.Controls.sToolbarButton BtnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSperator4;
        private ALSARIA.Controls.sToolbarButton BtnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSperator6;
        public frmUserRoleView()
		{
            this.InitializeComponent();
            this.SetComponents();
		}
        private void SetComponents()
        {
            // Hands the grid the result of UserRoleBll.Init for the current user before any rows
            // are bound; the double-click hook goes on the inner DG.DG control.
            this.DG.Initialize(new ALSARIA.Users_BLL.UserRoleBll(base.CurrentUser).Init());
            this.DG.DG.DoubleClick += new System.EventHandler(this.DG_DoubleClick);
            this.ForSearch = this.ForSearch;
        }
        private void SetDatSourceInUiThread()
        {
            // ToList binds a new list, so the grid keeps its rows when LoadDataForDGThread later
            // clears the DataSource list in place.
            this.DG.DataSource = this.DataSource.ToList<ALSARIA.Users_BLL.models.UserRoleView>();
            // DataSource was already dereferenced on the line above, so DG_ApplyPerimission passes
            // its null check here and rebinds another copy.
            this.DG_ApplyPerimission();
            this.DG.HideLoading();
            this.BtnRefresh.Enabled = true;
        }
        private void BtnAddNew_Click(object sender, System.EventArgs e)
        {
            // false with code 0 opens the form for a new record; only an OK result reloads the
            // grid, and a cancel leaves it untouched.
            ALSARIA.Users.UserRoleFolder.frmUserRoleAdd userRoleAdd = new ALSARIA.Users.UserRoleFolder.frmUserRoleAdd(false, 0);
            if (userRoleAdd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.RefreshDG();
                return;
            }
        }
        private void BtnEdit_Click(object sender, System.EventArgs e)
        {
            // Needs bound data and a selected row; otherwise the click does nothing.
            if (this.DG.DataSource != null && this.DG.CurrentRow() != null)
            {
                // The selected row's Code column, converted by Types.ToInt, is the key for both
                // the form constructor and GetByID.
                int nullToInt = ALSARIA.Utility.Types.ToInt(this.DG.GetCurrentCode("Code"));
                ALSARIA.Users.UserRoleFolder.frmUserRoleAdd userRoleAdd = new ALSARIA.Users.UserRoleFolder.frmUserRoleAdd(true, nullToInt);
                // The context lives only for the lookup and is disposed before ShowDialog, so the
                // dialog receives an object that is already loaded.
                using (ALSARIA.Entity.HesabdariDBDataContext hesabdariDBDataContext = base.GetDb())
                {
                    userRoleAdd.MyObject = new ALSARIA.Users_BLL.UserRoleBll(ALSARIA.Static.UserStatic.CurrentUser).GetByID(nullToInt, hesabdariDBDataContext);
                }
                if (userRoleAdd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.RefreshDG();
                    return;
                }
            }
        }
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            this.RefreshDG();
        }
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (this.DG.CurrentRow() == null)
            {
                return;
            }
            // Deletion goes ahead only on a Yes answer; any other result returns with nothing
            // changed.
            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("ما عنوان ردیف", "بازگردانی این ردیف مقدور نمی باشد") != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            int nullToInt = ALSARIA.Utility.Types.ToInt(this.DG.GetCurrentCode("Code"));
            ALSARIA.Users_BLL.UserRoleBll userRoleBll = new ALSARIA.Users_BLL.UserRoleBll(ALSARIA.Static.UserStatic.CurrentUser);
            using (ALSARIA.Entity.HesabdariDBDataContext hesabdariDBDataContext = base.GetDb())
            {
                // The delete runs inside one transaction; on any exception it is rolled back and
                // the message is shown, and the grid reloads only after a successful commit.
                Microsoft.EntityFrameworkCore.Storage.IDbContextTransaction dbContextTransaction = hesabdariDBDataContext.Database.BeginTransaction();
                try
                {
                    userRoleBll.Delete(nullToInt, hesabdariDBDataContext);
                    dbContextTransaction.Commit();
                    this.RefreshDG();
                }
                catch (System.Exception ex)
                {
                    dbContextTransaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("", ex.Message);
                }
            }
        }
        /// <summary>
        /// Each shortcut calls PerformClick on a toolbar button, so a key press runs the same
        /// handler as clicking that button.
        /// </summary>
        private void frmUserRoleView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                this.BtnAddNew.PerformClick();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                this.smallButton3.PerformClick();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                this.BtnDelete.PerformClick();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                this.BtnRefresh.PerformClick();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }
            // Enter opens the edit form only when the grid has focus and the form is not in search
            // mode.
            if (e.KeyCode == System.Windows.Forms.Keys.Return && this.DG.Focused && !this.ForSearch)
            {
                this.smallButton3.PerformClick();
            }
        }
        private void DG_DoubleClick(object sender, System.EventArgs e)
        {
            // In search mode a double-click does not open the edit form.
            if (this.ForSearch)
            {
                return;
            }
            this.smallButton3.PerformClick();
        }
        private void frmUserRoleView_Shown()
        {
            this.RefreshDG();
            this.RefreshIsRequired = true;
        }
        private void frmUserRoleView_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            try
            {
                // Each abort has its own try block, so a failure on the first thread does not skip
                // the second thread or the cleanup below.
                this.Th.Abort();
            }
            catch
            {
            }
            try
            {
                this.ThForFillCunstomers.Abort();
            }
            catch
            {
            }
            // Drops references to the loaded rows from both the field and the grid; each
            // GetTotalMemory(true) call forces a collection before it returns.
            this.DataSource = null;
            this.DG.DataSource = null;
            System.GC.GetTotalMemory(true);
            System.GC.GetTotalMemory(true);
        }
        private void DG_ApplyPerimission()
        {
            if (this.DataSource == null)
            {
                return;
            }

            this.DG.DataSource = this.DataSource.ToList<ALSARIA.Users_BLL.models.UserRoleView>();
        }
        public override void CheckMahdoodiat()
        {
        }
        private void frmUserRoleView_Load(object sender, System.EventArgs e)
        {
            this.CheckMahdoodiat();
            // The first data load starts here, through the refresh button's handler and RefreshDG.
            this.BtnRefresh.PerformClick();
        }
        public void LoadDataForDGThread()
        {
            ALSARIA.Users_BLL.UserRoleBll userRoleBll = new ALSARIA.Users_BLL.UserRoleBll(ALSARIA.Static.UserStatic.CurrentUser);
            if (this.DataSource != null)
            {
                // Clears the previous list in place; the grid is bound to a copy, so its rows stay
                // visible until the new data arrives.
                this.DataSource.Clear();
            }
            try
            {
                // The connection is opened for this fetch only and disposed right after GetAllView
                // returns.
                using (System.Data.SqlClient.SqlConnection cnn = base.GetCnn())
                {
                    this.DataSource = userRoleBll.GetAllView(cnn);
                }
            }
            catch (System.Exception e)
            {
                // On failure the error is shown and DataSource becomes an empty list, so
                // SetDatSourceInUiThread still runs, binds an empty grid and re-enables refresh.
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(e);
                this.DataSource = new System.Collections.Generic.List<ALSARIA.Users_BLL.models.UserRoleView>();
            }
            // Skips the UI update when the form is being or has been disposed, because Invoke on a
            // disposed control throws.
            if (!base.Disposing && !base.IsDisposed)
            {
                // Invoke blocks this background thread until the UI thread has finished binding.
                this.DG.Invoke(new ALSARIA.Controls.frmBase.delVoid(this.SetDatSourceInUiThread));
            }
        }
        public override void RefreshDG()
        {
            // The indicator and the disabled refresh button stay in place until
            // SetDatSourceInUiThread runs at the end of the load.
            this.DG.ShowLoading();
            this.BtnRefresh.Enabled = false;
            this.ThForFillCunstomers = new System.Threading.Thread(new System.Threading.ThreadStart(this.LoadDataForDGThread));
            // As a background thread, it does not keep the process alive after the form closes.
            this.ThForFillCunstomers.IsBackground = true;
            this.ThForFillCunstomers.Start();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components__1 != null)
            {
                this.components__1.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and the toolbar with add, edit, delete and refresh buttons, then wires
        /// the Click, Load, KeyDown and FormClosed handlers; DG is added before toolStrip1, so the
        /// Fill-docked grid takes only the space left below the toolbar.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ALSARIA.Users.UserRoleFolder.frmUserRoleView));
            this.DG = new ALSARIA.UserControls.ucGridJanusProperty();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.BtnAddNew = new ALSARIA.Controls.sToolbarButton();
            this.tS1 = new System.Windows.Forms.ToolStripSeparator();
            this.smallButton3 = new ALSARIA.Controls.sToolbarButton();
            this.toolStripSperator3 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnDelete = new ALSARIA.Controls.sToolbarButton();
            this.toolStripSperator4 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnRefresh = new ALSARIA.Controls.sToolbarButton();
            this.toolStripSperator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.DG.DataSource = null;
            this.DG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DG.Location = new System.Drawing.Point(0, 31);
            this.DG.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DG.Name = "DG";
            this.DG.NextControlForSendingFocuse = null;
            this.DG.PrintSettings = null;
            this.DG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DG.ShowColumnHeader = true;
            this.DG.ShowFilterBar = true;
            this.DG.ShowGroupBox = true;
            this.DG.ShowGroupTotal = true;
            this.DG.ShowLblSelectAll = false;
            this.DG.ShowRowHeader = true;
            this.DG.ShowToolBar = true;
            this.DG.ShowTotalRow = true;
            this.DG.Size = new System.Drawing.Size(669, 473);
            this.DG.TabIndex = 13;
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("toolStrip1.BackgroundImage");
            this.toolStrip1.Font = new System.Drawing.Font("B Titr", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.BtnAddNew,
                this.tS1,
                this.smallButton3,
                this.toolStripSperator3,
                this.BtnDelete,
                this.toolStripSperator4,
                this.BtnRefresh,
                this.toolStripSperator6
            });
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(669, 31);
            this.toolStrip1.TabIndex = 12;
            this.BtnAddNew.Image = (System.Drawing.Image)componentResourceManager.GetObject("K.J");
            this.BtnAddNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnAddNew.Name = "BtnAddNew";
            this.BtnAddNew.Size = new System.Drawing.Size(64, 28);
            this.BtnAddNew.Text = "تعریف";
            this.BtnAddNew.ThemeIconID = "new.addnew.favorite";
            this.BtnAddNew.ToolTipText = "تعریف";
            this.BtnAddNew.Click += new System.EventHandler(this.BtnAddNew_Click);
            this.tS1.Name = "tS1";
            this.tS1.Size = new System.Drawing.Size(6, 31);
            this.smallButton3.Image = (System.Drawing.Image)componentResourceManager.GetObject("K.N");
            this.smallButton3.Margin = new System.Windows.Forms.Padding(0, 1, 4, 2);
            this.smallButton3.Name = "smallButton3";
            this.smallButton3.Size = new System.Drawing.Size(81, 28);
            this.smallButton3.Text = "ویرایش";
            this.smallButton3.ThemeIconID = "edit.favorite";
            this.smallButton3.ToolTipText = "ویرایش";
            this.smallButton3.Click += new System.EventHandler(this.BtnEdit_Click);
            this.toolStripSperator3.Name = "toolStripSperator3";
            this.toolStripSperator3.Size = new System.Drawing.Size(6, 31);
            this.BtnDelete.Image = (System.Drawing.Image)componentResourceManager.GetObject("K.R");
            this.BtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnDelete.Margin = new System.Windows.Forms.Padding(0, 1, 4, 2);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(66, 28);
            this.BtnDelete.Text = "حذف ";
            this.BtnDelete.ThemeIconID = "delete.favorite";
            this.BtnDelete.ToolTipText = "حذف";
            this.BtnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.toolStripSperator4.Name = "toolStripSperator4";
            this.toolStripSperator4.Size = new System.Drawing.Size(6, 31);
            this.BtnRefresh.Image = (System.Drawing.Image)componentResourceManager.GetObject("K.V");
            this.BtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnRefresh.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.Size = new System.Drawing.Size(28, 28);
            this.BtnRefresh.ThemeIconID = "refresh";
            this.BtnRefresh.ToolTipText = "تازه سازی";
            this.BtnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.toolStripSperator6.Name = "toolStripSperator6";
            this.toolStripSperator6.Size = new System.Drawing.Size(6, 31);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(669, 504);
            base.Controls.Add(this.DG);
            base.Controls.Add(this.toolStrip1);
            base.Name = "frmUserRoleView";
            this.Text = "لیست سطوح دسترسی";
            base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmUserRoleView_FormClosed);
            base.Load += new System.EventHandler(this.frmUserRoleView_Load);
            base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmUserRoleView_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
