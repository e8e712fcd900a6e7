/*
 * Lists work calendars in a grid and lets the user add, edit, delete and rebuild them, or pick one
 * when the form is opened for searching. On load the form applies permissions and then calls
 * RefreshDG. RefreshDG reads the calendars on a background thread into dt and hands the binding
 * back to the UI thread. Toolbar clicks, form key presses and grid double-clicks all go through
 * the same toolbar buttons, so each action has a single handler. Write actions run inside a
 * database transaction that is committed only when the business layer reports success.
 */
namespace ALSARIA.TimeCard.Taghvims
{
    using ALSARIA.Authentication_BLL;
    using ALSARIA.Controls;
    using ALSARIA.Controls.MessageForms;
    using ALSARIA.Entity;
    using ALSARIA.EntityView;
    using ALSARIA.Enums;
    using ALSARIA.Resource;
    using ALSARIA.Static;
    using ALSARIA.TimeCard_BLL;
    using ALSARIA.UserControls;
    using ALSARIA.Utility;
    using Janus.Windows.GridEX;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// فرم نمایش لیست تقویم
    /// </summary>
    public class FrmTaghvimView : frmBaseView
    {
        /// <summary>
        /// Toolbar button found by its Name (Language.SetDefault) after Init. Its visibility
        /// follows the add permission in CheckMahdoodiat.
        /// </summary>
        private ToolStripButton btnSetDefault;
        /// <summary>
        /// Calendars from the last load. It is replaced on the worker thread and read on the UI
        /// thread. The grid is always bound to a ToList copy, never to this list itself.
        /// </summary>
        private List<ALSARIA.Entity.Calendar> dt;
        /// <summary>
        /// Thread of the most recent RefreshDG. It is interrupted when the form closes.
        /// </summary>
        private Thread myThreadBindDataGrideX;
        private Thread myThreadDeleteDataGrideX;
        private FrmTaghvimView.LoadDataForDataGridXHandler myHandlerDataGrideX;
        /// <summary>
        /// Set by MyShowAllTimer_Elapsed after it has started a refresh.
        /// </summary>
        private bool myIsLoadShowAll;
        private System.ComponentModel.IContainer components;
        private ucGridJanusProperty gridList;
        private ucToolbarProperty toolbarForm;

        /// <summary>
        /// سازنده کلاس
        /// </summary>
        /// <param name="forSearch">نمایش دکمه های انتخاب در این فرم</param>
        public FrmTaghvimView(bool forSearch)
        {
            this.components = null;
            this.InitializeComponent();
            // Each entry pairs a button type with its shortcut and click handler. The Other
            // entry's Name is the key later used to fetch btnSetDefault, and it runs the calendar
            // rebuild rather than a default-flag toggle.
            List<ToolbarButton> lst = new List<ToolbarButton>()
            {
                new ToolbarButton() { Type = ButtonType.AddItem, Shortcut = Keys.F2, Click = new Action<object,EventArgs>(ToolItemNew_Click) },
                new ToolbarButton() { Type = ButtonType.EditItem, Shortcut = Keys.F3, Click = new Action<object,EventArgs>(tsEditItem_Click) },
                new ToolbarButton() { Type = ButtonType.DeleteItem, Shortcut = Keys.Delete, Click = new Action<object,EventArgs>(tsDeleteItem_Click) },
                new ToolbarButton() { Type = ButtonType.RefreshItem, Shortcut = Keys.F5, Click = new Action<object,EventArgs>(btnDefualtType_Click) },
                new ToolbarButton() { Type = ButtonType.Other, Title = Language.SummeryMessage_SetDefault, Name = Language.SetDefault, Click = new Action<object,EventArgs>(tsBTNDeleteAllCalendar_Click) },
                new ToolbarButton() { Type = ButtonType.Choose, Click = new Action<object,EventArgs>(tsEmployeeGroup_Click) },
            };

            // Buttons must exist before they can be fetched by name or type below.
            toolbarForm.Init(lst, true, "");

            this.btnSetDefault = toolbarForm.Button(Language.SetDefault) as ToolStripButton;
           List<IntializeGrid> lstGrid = new List<IntializeGrid>()
            {
                new EntityView.IntializeGrid(){ NameEnglishCol="Name", NameFarsiCol=Language.Title },
                new EntityView.IntializeGrid(){ NameEnglishCol="OhdePardakhtType", NameFarsiCol=Language.Du },
                new EntityView.IntializeGrid(){ NameEnglishCol="IsUsedName", NameFarsiCol=Language.DefaultCalendar }
            };
            // Every column gets the same width of 100.
            foreach (ALSARIA.EntityView.IntializeGrid item in lstGrid)
            {
                item.Width = 100;
            }
            this.gridList.Initialize(lstGrid);

            // A double-click picks the row in pick mode and edits it otherwise.
            this.gridList.DG.DoubleClick += gridList_DoubleClick;
            this.ForSearch = forSearch;
            // Outside pick mode the Choose button is both hidden and disabled.
            this.toolbarForm.Button(ButtonType.Choose).Visible = this.toolbarForm.Button(ButtonType.Choose).Enabled = forSearch;

        }

        #region --------------------------------------------------DataGrid Methods
        /// <summary>
        /// Runs on the UI thread through Invoke from LoadDataForDGThread. It binds a copy of dt,
        /// removes the loading overlay shown by RefreshDG and re-enables Refresh.
        /// </summary>
        private void FillDataGrid()
        {
            gridList.DataSource = dt.ToList();
            LoadDataForDataGridX();
            gridList.HideLoading();
            toolbarForm.Button(ButtonType.RefreshItem).Enabled = true;
        }

        /// <summary>
        /// بار کردن اطلاعات در جدول در ترد جدید
        /// </summary>
        public void LoadDataForDGThread()
        {
            // Opens its own context because this code runs on a worker thread, separate from any
            // context used on the UI thread.
            TaghvimBll bll = new TaghvimBll(UserStatic.CurrentUser);
            List<Entity.Calendar> result;
            using (HesabdariDBDataContext db = GetDb())
            {
                result = bll.GetAllView(db);
            }
            if (result != null)
            {
            }
            else
            {
                // A null result becomes an empty list, so FillDataGrid's dt.ToList() still works
                // and the grid shows no rows.
                result = new List<Entity.Calendar>();
            }
            // The UI call is skipped once the form is disposing or disposed.
            if (!this.Disposing && !this.IsDisposed && gridList.IsHandleCreated)
            {
                try
                {
                    gridList.Invoke(new Action(() =>
                    {
                        // Clearing the old list is safe here because the grid holds its own ToList copy of it.
                        if (dt != null)
                            dt.Clear();
                        dt = result;
                        FillDataGrid();
                    }));
                }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            }
        }
        /// <summary>
        /// Returns at once. The grid shows a loading state until the worker invokes FillDataGrid. A
        /// background thread does not keep the process alive after the UI exits.
        /// </summary>
        public override void RefreshDG()
        {
            this.gridList.ShowLoading();
            myThreadBindDataGrideX = new Thread(LoadDataForDGThread);
            myThreadBindDataGrideX.IsBackground = true;
            myThreadBindDataGrideX.Start();
        }
        #endregion

        /// <summary>
        /// تمام کنترل ها را کنترل بک می کند
        /// </summary>
        public override void CheckMahdoodiat()
        {
            // Loads the permission list for the Gasht system once, then looks up each button's
            // permission by its localized name.
            MahdoodiatBll mahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> mahdoodiat;
            using (HesabdariDBDataContext db = GetDb())
            {
                mahdoodiat = mahdoodiatBll.GetMahdoodiatView(OperationSystem.Gasht, db);
            }
            // A permission that is missing from the list counts as not allowed, because of the mah
            // != null test.
            MahdoodiatNameIsAllowedView mah = mahdoodiat.FirstOrDefault(a => a.Name.Equals(Language.Mahdoodiat_btnNew));
            // The add permission also controls the set-default button, since rebuilding calendar
            // days is treated as a create action.
            toolbarForm.Button(ButtonType.AddItem).Enabled = btnSetDefault.Enabled = btnSetDefault.Visible = mah != null && mah.IsAllowed;
            toolbarForm.Button(ButtonType.AddItem).Visible = btnSetDefault.Visible =
                mah != null && mah.IsAllowed;
            mah = mahdoodiat.FirstOrDefault(a => a.Name.Equals(Language.Mahdoodiat_btnEdit));
            toolbarForm.Button(ButtonType.EditItem).Enabled = toolbarForm.Button(ButtonType.EditItem).Visible = mah != null && mah.IsAllowed;
            mah = mahdoodiat.FirstOrDefault(a => a.Name.Equals(Language.Mahdoodiat_btnDelete));
            toolbarForm.Button(ButtonType.DeleteItem).Enabled = toolbarForm.Button(ButtonType.DeleteItem).Visible = mah != null && mah.IsAllowed;
            mah = mahdoodiat.FirstOrDefault(a => a.Name.Equals(Language.Mahdoodiat_btnPrint));
            mah = mahdoodiat.FirstOrDefault(a => a.Name.Equals(Language.Mahdoodiat_btnExit));
            mah = mahdoodiat.FirstOrDefault(a => a.Name.Equals(Language.Mahdoodiat_btnRefresh));
            // Only the result of the last of these three lookups, for Refresh, is applied.
            toolbarForm.Button(ButtonType.RefreshItem).Enabled = toolbarForm.Button(ButtonType.RefreshItem).Visible = mah != null && mah.IsAllowed;
        }

        #region --------------------------------------------------مربوط به گرید
        /// <summary>
        /// Rebinds a fresh copy of dt. A null dt leaves the grid unchanged.
        /// </summary>
        private void LoadDataForDataGridX()
        {
            if (dt == null)
                return;
            gridList.DataSource = dt.ToList();
        }

        private void ToolItemNew_Click(object sender, EventArgs e)
        {
            // The false argument opens FrmTaghvimAdd for a new calendar. The grid reloads only
            // when that dialog returns OK.
            FrmTaghvimAdd SearchForm = new FrmTaghvimAdd(false);
            if (SearchForm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }
        private void tsEditItem_Click(object sender, EventArgs e)
        {
            // Does nothing when nothing is loaded or no row is selected.
            if (gridList.DataSource == null || gridList.CurrentRow() == null)
                return;
            int id = gridList.GetCurrentCode("ID").ToInt();
            FrmTaghvimAdd frm = new FrmTaghvimAdd(true);
            using (HesabdariDBDataContext db = GetDb())
            {
                // The entity is loaded in a short-lived context that is disposed before the dialog
                // opens, so the dialog receives it already detached from this context.
                frm.MyObject = new TaghvimBll(UserStatic.CurrentUser).GetByID(db,id);
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }
        private void Form_Load(object sender, EventArgs e)
        {
            // Permissions are applied before the first load, so buttons are already in the right
            // state when data arrives.
            CheckMahdoodiat();
            RefreshDG();
            Set_ToolTip();
        }

        private void Set_ToolTip()
        {
        }

        /// <summary>
        /// Handler of the Refresh toolbar button and of F5.
        /// </summary>
        private void btnDefualtType_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        private void tsDeleteItem_Click(object sender, EventArgs e)
        {
            if (gridList.CurrentRow() == null)
                return;
            // Nothing is deleted unless the user answers Yes.
            if (YesNoMessage.ShowMessage(Language.SummeryMessage_Delete, "") != DialogResult.Yes)
                return;
            TaghvimBll bll = new TaghvimBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                var trans = db.Database.BeginTransaction();
                try
                {
                    // Commits only when Delete returns true, and only then reloads the grid. A
                    // false result rolls back silently, with no message.
                    if (bll.Delete(gridList.GetCurrentCode("ID").ToInt(),db))
                    {
                        trans.Commit();
                        RefreshDG();
                    }
                    else
                    {
                        trans.Rollback();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception undoes the delete and is shown to the user, and the grid keeps
                    // its current rows.
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }
        /// <summary>
        /// Maps keys to toolbar buttons, so shortcuts run the same handlers as clicks. Enter acts
        /// only while the grid has focus: it picks the row in pick mode and edits it otherwise.
        /// </summary>
        private void DGList_KeyDown(object sender, KeyEventArgs e)
        {
            {
                if (e.KeyCode == Keys.F2)
                    toolbarForm.Button(ButtonType.AddItem).PerformClick();
                if (e.KeyCode == Keys.F3)
                    toolbarForm.Button(ButtonType.EditItem).PerformClick();
                if (e.KeyCode == Keys.Delete)
                    toolbarForm.Button(ButtonType.DeleteItem).PerformClick();
                if (e.KeyCode == Keys.F5)
                    toolbarForm.Button(ButtonType.RefreshItem).PerformClick();
                if (e.KeyCode == Keys.Escape)
                    Close();
                if (e.KeyCode == Keys.Enter)
                {
                    if (gridList.Focused)
                    {
                        if (this.ForSearch)
                        {
                            toolbarForm.Button(ButtonType.Choose).PerformClick();
                        }
                        else
                        {
                            toolbarForm.Button(ButtonType.EditItem).PerformClick();
                        }
                    }
                }
            }
        }

        private void gridList_DoubleClick(object sender, EventArgs e)
        {
            if (this.ForSearch)
            {
                toolbarForm.Button(ButtonType.Choose).PerformClick();
            }
            else
            {
                toolbarForm.Button(ButtonType.EditItem).PerformClick();
            }
        }
        #endregion --------------------------------------------------مربوط به گرید

        /// <summary>
        /// Starts a reload and marks that the show-all load has been requested.
        /// </summary>
        private void MyShowAllTimer_Elapsed()
        {
            RefreshDG();
            this.myIsLoadShowAll = true;
        }
        /// <summary>
        /// After a grid filter is applied the rows are rebound from dt.
        /// </summary>
        private void dgList_FilterApplied(object sender, EventArgs e)
        {
            LoadDataForDataGridX();
        }
        /// <summary>
        /// Interrupts the worker threads, ignoring any exception such as a thread that was never
        /// created. It then drops the data references, and GC.GetTotalMemory(true) forces a
        /// collection.
        /// </summary>
        private void FrmPersonelCardView_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                myThreadBindDataGrideX.Interrupt();
            }
            catch { }
            try
            {
                myThreadDeleteDataGrideX.Interrupt();
            }
            catch { }

            dt = null;
            gridList.DataSource = null;
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }

        /// <summary>
        /// Rebuilds a calendar's days. All detail rows for the selected calendar are deleted and
        /// then regenerated by CalcCalendar, both inside one transaction. For example, if the
        /// delete succeeds but CalcCalendar returns false, the rollback restores the deleted days
        /// and LastOperationResult is shown.
        /// </summary>
        private void tsBTNDeleteAllCalendar_Click(object sender, EventArgs e)
        {
            if (gridList.DataSource == null || gridList.CurrentRow() == null)
                return;
            if (YesNoMessage.ShowMessage(Language.SummeryMessage_Delete, "") != DialogResult.Yes)
                return;
            int calID = gridList.GetCurrentCode("ID").ToInt();
            TaghvimDetailBll bll = new TaghvimDetailBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                var trans = db.Database.BeginTransaction();
                try
                {
                    if (bll.DeleteByCal_ID(db, calID))
                    {
                        if (bll.CalcCalendar(calID, db))
                        {
                            trans.Commit();
                            OkInfoMessage.ShowMessage();
                        }
                        else
                        {
                            trans.Rollback();
                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        }
                    }
                    else
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    // Only the exception message is shown, and nothing is committed.
                    OkErrorMessage.ShowMessage("", ex.Message);
                }
            }
        }

        /// <summary>
        /// Pick-mode selection. With a row selected, its Name and ID are stored in CurrentCode and
        /// CurrentID and the form closes with OK. With no row, both values are reset and the form
        /// stays open.
        /// </summary>
        private void tsEmployeeGroup_Click(object sender, EventArgs e)
        {
            if (gridList.CurrentRow() == null)
            {
                this.CurrentCode = "";
                this.CurrentID = 0;
            }
            else
            {
                this.CurrentCode = gridList.GetCurrentCode("Name")?.ToString();
                this.CurrentID = gridList.GetCurrentCode("ID").ToInt();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Disposes designer components and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the toolbar, docked at the top, and the grid, which fills the rest of the form.
        /// It also wires the Load, KeyDown and FormClosed handlers that drive the form's lifecycle.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridList = new ALSARIA.UserControls.ucGridJanusProperty();
            this.toolbarForm = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // gridList
            // 
            this.gridList.DataSource = null;
            this.gridList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridList.Location = new System.Drawing.Point(0, 34);
            this.gridList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridList.Name = "gridList";
            this.gridList.NextControlForSendingFocuse = null;
            this.gridList.PrintSettings = null;
            this.gridList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridList.ShowColumnHeader = true;
            this.gridList.ShowFilterBar = true;
            this.gridList.ShowGroupBox = true;
            this.gridList.ShowGroupTotal = false;
            this.gridList.ShowLblSelectAll = false;
            this.gridList.ShowRowHeader = true;
            this.gridList.ShowToolBar = true;
            this.gridList.ShowTotalRow = false;
            this.gridList.Size = new System.Drawing.Size(654, 428);
            this.gridList.TabIndex = 33;
            // 
            // toolbarForm
            // 
            this.toolbarForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbarForm.Location = new System.Drawing.Point(0, 0);
            this.toolbarForm.Margin = new System.Windows.Forms.Padding(0);
            this.toolbarForm.Name = "toolbarForm";
            this.toolbarForm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbarForm.Size = new System.Drawing.Size(654, 34);
            this.toolbarForm.TabIndex = 43;
            // 
            // FrmTaghvimView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 462);
            this.Controls.Add(this.gridList);
            this.Controls.Add(this.toolbarForm);
            this.MinimumSize = new System.Drawing.Size(670, 500);
            this.Name = "FrmTaghvimView";
            this.Text = "TaghvimName";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmPersonelCardView_FormClosed);
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGList_KeyDown);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Parameterless delegate type used by myHandlerDataGrideX.
        /// </summary>
        private delegate void LoadDataForDataGridXHandler();
    }
}
