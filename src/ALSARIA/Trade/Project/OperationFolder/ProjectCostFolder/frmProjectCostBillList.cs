/*
 * Lists project cost bills in a grid and lets the user add, edit or delete them and issue, delete
 * or view their vouchers. On Load, RefreshDG reads the filter controls into fields and disables
 * Search. It then starts a background thread that fetches rows into lstTemp and marshals
 * ShowDataThread back to the UI thread. FilterList then builds lstTemp2 in memory from the count
 * range, the selected user and the sort order, and binds it to the grid. Insert, edit, delete and
 * voucher actions call RefreshDG again when they succeed, and the closing handlers deal with a
 * load that is still running.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Trade.Base;
using ALSARIA.Trade.Project_BLL;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ALSARIA.Trade.Project.OperationFolder.ProjectCostFolder
{
    public class frmProjectCostBillList : frmBaseView
    {
        #region Attribute

        /// <summary>
        /// lstTemp is the full fetched list, written by the background thread. lstTemp2 is the
        /// filtered and sorted copy that FilterList binds.
        /// </summary>
        List<Trade.Project_BLL.Models.CostBillView> lstTemp = null, lstTemp2 = null;
        /// <summary>
        /// ThreadForSearch holds the most recent load started by RefreshDG. FormClosing checks
        /// whether it is still alive, and FormClosed interrupts it.
        /// </summary>
        Thread ThreadForDAta, ThreadForSearch;
        /// <summary>
        /// When true, FormClosing closes without asking about a running load.
        /// </summary>
        bool CloseFormByUser = false;
        /// <summary>
        /// These are set on the UI thread in RefreshDG before the thread starts, so
        /// LoadDataForDGThread reads plain fields and not controls.
        /// </summary>
        int startDate, endDate;
        /// <summary>
        /// This always holds one element, the value of ufcpFaliat, rebuilt on each RefreshDG.
        /// </summary>
        private List<int> CostCenters;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridBillProjectCost;
        private ALSARIA.UserControls.ucKarbaranProperty ucKarbaran;
        private TableLayoutPanel tlpMablagh;
        private sTextBox txtMablaghMinFilter;
        private Label lblMablaghTa;
        private sCheckBox cbMablagh;
        private sTextBox txtMablaghMaxFilter;
        private TableLayoutPanel tlpTarikh;
        private Label lblTarikhTa;
        private sCheckBox cbTarikh;
        private ALSARIA.UserControls.ucDate ucDateFilterAz;
        private ALSARIA.UserControls.ucDate ucDateFilterTa;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private ALSARIA.UserControls.ucFinance_CycleProperty ufcpFaliat;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrgProject;

        #endregion

        #region Cunstuctor

        public frmProjectCostBillList()
        {
            InitializeComponent();
            List<ALSARIA.UserControls.ToolbarButton> PrintButtons = new List<UserControls.ToolbarButton>()
            {
                new UserControls.ToolbarButton() { Type = UserControls.ButtonType.IssueVoucher, Shortcut = "", Click = btnIssueVoucher_Click},
                new UserControls.ToolbarButton() { Type = UserControls.ButtonType.DeleteVoucher, Shortcut = "", Click = btnDeleteVoucher_Click},
                new UserControls.ToolbarButton() { Type = UserControls.ButtonType.ViewVoucher, Shortcut = "", Click = btnViewVoucher_Click}
            };

            var lstButtons = new List<ALSARIA.UserControls.ToolbarButton>();
            lstButtons.Add(new UserControls.ToolbarButton() { Type = UserControls.ButtonType.Insert, Click = btnInsert_Click, Shortcut = "F2" });
            lstButtons.Add(new UserControls.ToolbarButton() { Type = UserControls.ButtonType.Edit, Click = btnEdit_Click, Shortcut = "F3" });
            lstButtons.Add(new UserControls.ToolbarButton() { Type = UserControls.ButtonType.Delete, Click = btnDelete_Click, Shortcut = "Del" });
            lstButtons.Add(new UserControls.ToolbarButton() { Type = UserControls.ButtonType.Search, Click = btnSearch_Click, Shortcut = "F5" });
            lstButtons.Add(new UserControls.ToolbarButton() { Type = UserControls.ButtonType.Print, Click = btnPrint_Click, Shortcut = "F8" });
            // The ExportType group, whose children are the three voucher buttons, is added only
            // when the BazaryabiSarmayei system is active.
            if (IsActiveSystem(Enums.SystemsType.BazaryabiSarmayei))
                lstButtons.Add(new UserControls.ToolbarButton { Type = UserControls.ButtonType.ExportType, LstChild = PrintButtons });
            ucToolbar.Init(lstButtons, true, "");

            List<EntityView.IntializeGrid> Cols = new List<EntityView.IntializeGrid>();
            Cols.Add(new EntityView.IntializeGrid() { NameEnglishCol = "ProjectCode", NameFarsiCol = "کد پروژه", SumCol = false });
            Cols.Add(new EntityView.IntializeGrid() { NameEnglishCol = "ProjectTitle", NameFarsiCol = "عنوان پروژه", SumCol = false });
            Cols.Add(new EntityView.IntializeGrid() { NameEnglishCol = "ProjectUserName", NameFarsiCol = "آغاز کننده", SumCol = false });
            Cols.Add(new EntityView.IntializeGrid() { NameEnglishCol = "CodeVoucher", NameFarsiCol = "شماره سند", SumCol = false });
            Cols.Add(new EntityView.IntializeGrid() { NameEnglishCol = "VoucherDate", NameFarsiCol = "تاریخ سند", SumCol = false });
            Cols.Add(new EntityView.IntializeGrid() { NameEnglishCol = "ProductCode", NameFarsiCol = "کد محصول", SumCol = false });
            Cols.Add(new EntityView.IntializeGrid() { NameEnglishCol = "ProductName", NameFarsiCol = "نام محصول", SumCol = false });
            Cols.Add(new EntityView.IntializeGrid() { NameEnglishCol = "ProductPrice", NameFarsiCol = "مبلغ محصول", SumCol = false });
            Cols.Add(new EntityView.IntializeGrid() { NameEnglishCol = "JamKala", NameFarsiCol = "تعداد", SumCol = true });
            Cols.Add(new EntityView.IntializeGrid() { NameEnglishCol = "ComputerName", NameFarsiCol = "مشخصات کاربر", SumCol = false });
            Cols.Add(new EntityView.IntializeGrid() { NameEnglishCol = "CodeKarbar", NameFarsiCol = "کد کاربر" });
            Cols.Add(new EntityView.IntializeGrid() { NameEnglishCol = "NameKarbar", NameFarsiCol = "نام کاربر" });
            Cols.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Vaziat", NameFarsiCol = "وضعیت کاربر", SumCol = false });
            // This overrides every column's width to 100. Only JamKala is marked for summing.
            foreach (var column in Cols)
                column.Width = 100;
            ucGridBillProjectCost.Initialize(Cols);
            // A double-click goes through the Edit toolbar button, so it behaves the same as F3.
            ucGridBillProjectCost.DG.DoubleClick += DG_DoubleClick;

            ufcpFaliat.Initialize();
            ucOrgProject.Initialize();
        }

        #endregion Cunstuctor

        #region Method

        /// <summary>
        /// Issues a voucher for the current row's ID. The grid reloads only when VoucherIssue
        /// returns true.
        /// </summary>
        private void btnIssueVoucher_Click(object sender, EventArgs e)
        {
            if (ucGridBillProjectCost.CurrentRow() == null) return;
            int id = Types.ToInt(ucGridBillProjectCost.GetCurrentCode("ID"));

            if (new GeneralMeyhod(CurrentUser).VoucherIssue(id, Enums.NoeBargeh.ProjectCost))
                RefreshDG();
        }

        private void btnDeleteVoucher_Click(object sender, EventArgs e)
        {
            if (ucGridBillProjectCost.CurrentRow() == null) return;
            int voucherId = Types.ToInt(ucGridBillProjectCost.GetCurrentCode("VoucherID"));

            // A VoucherID of zero or less means the row has no voucher, so an error is shown and
            // nothing is deleted. A deletion reloads only when DeleteVoucher returns OK.
            if (voucherId <= 0)
                OkErrorMessage.ShowMessage("برای این برگه سند صادر نشده است");
            else if (DeleteVoucher(voucherId) == DialogResult.OK)
                RefreshDG();
        }

        private void btnViewVoucher_Click(object sender, EventArgs e)
        {
            if (ucGridBillProjectCost.CurrentRow() == null) return;
            int voucherId = Types.ToInt(ucGridBillProjectCost.GetCurrentCode("VoucherID"));

            if (voucherId <= 0)
                OkErrorMessage.ShowMessage("برای این برگه سند صادر نشده است");
            else
                ViewVoucher(voucherId);
        }

        /// <summary>
        /// This runs on the UI thread through Invoke. It binds the raw list, and FilterList rebinds
        /// right away with the filters applied. It also re-enables the Search button that RefreshDG
        /// disabled.
        /// </summary>
        private void ShowDataThread()
        {
            ucGridBillProjectCost.DataSource = lstTemp.Where(a => a.Vaziat != 101).ToList();
            FilterList();
            ucGridBillProjectCost.HideLoading();
            ucToolbar.Button(UserControls.ButtonType.Search).Enabled = true;
        }

        /// <summary>
        /// This runs on the background thread. The db context is disposed before the result is
        /// handed to the UI thread.
        /// </summary>
        public void LoadDataForDGThread()
        {
            var bll = new ProjectCostBll(CurrentUser);

            using (var db = GetDb())
            {
                lstTemp = bll.GetAllView(CostCenters, startDate, endDate, db);
            }

            // An empty list replaces null so that ShowDataThread and FilterList can call Where on
            // it.
            if (lstTemp == null)
                lstTemp = new List<Trade.Project_BLL.Models.CostBillView>();

            // Invoke throws InvalidOperationException if the grid's handle is gone, for example
            // when the form closed during the fetch. That case is ignored.
            try
            {
                if (!this.Disposing)
                    ucGridBillProjectCost.Invoke(new ALSARIA.Controls.frmBase.delVoid(ShowDataThread));
            }
            catch (InvalidOperationException) { }
        }

        /// <summary>
        /// Reading the filters, disabling Search and starting the thread happen in this order.
        /// ShowDataThread turns Search back on when the data arrives.
        /// </summary>
        public override void RefreshDG()
        {
            // A non-admin user must pick a user first, otherwise nothing is loaded. Admins may
            // load with no user selected.
            if (Types.ToInt(ucKarbaran.SelectedValue) <= 0 && !CurrentUser.IsAdmin)
            {
                OkErrorMessage.ShowMessage("لطفا کاربر را انتخاب نمایید");
                return;
            }

            CostCenters = new List<int>() { Types.ToInt(ufcpFaliat.SelectedValue) };
            startDate = cbTarikh.Checked ? ucDateFilterAz.GetIntegerDate() : 0;
            // When the date check box is off, the fixed bounds 0 and 200000000 are passed in place
            // of the date pickers' values.
            endDate = cbTarikh.Checked ? ucDateFilterTa.GetIntegerDate() : 200000000;
            ucToolbar.Button(UserControls.ButtonType.Search).Enabled = false;
            ucGridBillProjectCost.ShowLoading();
            // A new thread is created on every call and replaces the stored reference.
            // IsBackground keeps it from holding the process open.
            ThreadForSearch = new Thread(new ThreadStart(LoadDataForDGThread));
            ThreadForSearch.IsBackground = true;
            ThreadForSearch.Start();
        }

        void btnInsert_Click(object sender, EventArgs e)
        {
            frmProjectCostBillAdd frm = new frmProjectCostBillAdd(false);

            // The grid reloads when the dialog returns OK or reports Changed, so changes made
            // before a cancel still show.
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                RefreshDG();
        }

        private void frmProjectCostBillList_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// The date pickers are read only in RefreshDG, so a change here takes effect at the next
        /// search.
        /// </summary>
        private void cbTarikh_onChanged(object sender, EventArgs e)
        {
            ucDateFilterAz.Enabled = ucDateFilterTa.Enabled = cbTarikh.Checked;
            if (cbTarikh.Checked)
                ucDateFilterAz.Focus();
        }

        /// <summary>
        /// Toggling this does not call FilterList. The count range is reapplied when either text
        /// box changes or the data reloads.
        /// </summary>
        private void cbMablagh_onChanged(object sender, EventArgs e)
        {
            txtMablaghMinFilter.Enabled = txtMablaghMaxFilter.Enabled = cbMablagh.Checked;
            if (cbMablagh.Checked)
                txtMablaghMinFilter.Focus();
        }

        /// <summary>
        /// Both count text boxes share this handler. It refilters the loaded list without going
        /// back to the database.
        /// </summary>
        private void txtMablagh_TextChanged(object sender, EventArgs e)
        {
            FilterList();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ucGridBillProjectCost.DG.CurrentRow == null || ucGridBillProjectCost.DG.CurrentRow.DataRow == null)
                return;

            // The grid row is used only for its ID. GetByID reloads the full entity before the
            // edit dialog opens.
            Trade.Project_BLL.Models.CostBillView obj = (Trade.Project_BLL.Models.CostBillView)ucGridBillProjectCost.DG.CurrentRow.DataRow;

            if (obj == null)
                return;

            ProjectCostBll bll = new ProjectCostBll(CurrentUser);
            Entity.Bargeh bargeh = null;
            using (var db = GetDb())
            {
                bargeh = bll.GetByID(obj.ID, db);
            }

            frmProjectCostBillAdd frm = new frmProjectCostBillAdd(true);
            frm.MyObject = bargeh;
            if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                RefreshDG();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ucGridBillProjectCost.DG.CurrentRow == null || ucGridBillProjectCost.DG.CurrentRow.DataRow == null)
                return;

            Trade.Project_BLL.Models.CostBillView obj = (Trade.Project_BLL.Models.CostBillView)ucGridBillProjectCost.DG.CurrentRow.DataRow;

            if (obj == null)
                return;

            // Rows with Vaziat 102 cannot be deleted, and the SanadGhateeShodeh message is shown.
            if (obj.Vaziat == 102)
            {
                OkErrorMessage.ShowMessage(Entity.FarsiMessages.SanadGhateeShodeh);
                return;
            }

            if (YesNoMessage.ShowMessage("آیا مایل به حذف سند هستید ؟", "سوال") != DialogResult.Yes)
                return;

            // This uses Static.UserStatic.CurrentUser, not the form's CurrentUser.
            ProjectCostBll hazBll = new ProjectCostBll(Static.UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // The delete is committed only when Delete returns true. A false result or an
                // exception rolls back and shows either LastOperationResult or the exception
                // message.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    if (hazBll.Delete(obj.ID, db))
                    {
                        transaction.Commit();
                        RefreshDG();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(hazBll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// The shortcuts work by calling PerformClick on the toolbar buttons, so they share the
        /// buttons' click handlers.
        /// </summary>
        private void frmProjectCostBillList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(UserControls.ButtonType.Insert).PerformClick();
            if (e.KeyCode == Keys.F3)
                ucToolbar.Button(UserControls.ButtonType.Edit).PerformClick();
            if (e.KeyCode == Keys.Delete)
                ucToolbar.Button(UserControls.ButtonType.Delete).PerformClick();
            if (e.KeyCode == Keys.F5)
                ucToolbar.Button(UserControls.ButtonType.Search).PerformClick();
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.Enter)
            {
                // Enter opens the edit dialog only when the grid has focus and the form is not in
                // ForSearch mode.
                if (ucGridBillProjectCost.Focused && !this.ForSearch)
                    ucToolbar.Button(UserControls.ButtonType.Edit).PerformClick();
            }
            // The check is for equality with Keys.Control, so Ctrl+Shift+P does not print.
            if (e.KeyCode == Keys.P && ModifierKeys == Keys.Control)
            {
                ucToolbar.Button(UserControls.ButtonType.Print).PerformClick();
            }
        }

        void DG_DoubleClick(object sender, EventArgs e)
        {
            ucToolbar.Button(UserControls.ButtonType.Edit).PerformClick();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// FilterList returns at once if nothing has loaded yet.
        /// </summary>
        private void ucKarbaran_Load(object sender, EventArgs e)
        {
            FilterList();
        }

        /// <summary>
        /// If a load is still running, the user is asked. Yes interrupts the thread and lets the
        /// form close, and No cancels the close.
        /// </summary>
        private void frmProjectCostBillList_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.ThreadForSearch != null && this.ThreadForSearch.IsAlive && !this.CloseFormByUser)
            {
                if (YesNoMessage.ShowMessage(ConstMessages.Warning_ThreadIsRunningForDataGridView, ConstMessages.ConstCaption_Suwal) == DialogResult.Yes)
                    this.ThreadForSearch.Interrupt();
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Any exception from Interrupt is swallowed. The lists and the grid's data source are then
        /// cleared, and GetTotalMemory(true) forces a garbage collection before it returns.
        /// </summary>
        private void frmProjectCostBillList_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (this.ThreadForDAta != null)
                    this.ThreadForDAta.Interrupt();
            }
            catch
            {
            }
            try
            {
                if (this.ThreadForSearch != null)
                    this.ThreadForSearch.Interrupt();
            }
            catch
            {
            }
            lstTemp2 = lstTemp = null;
            ucGridBillProjectCost.DataSource = null;
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Each step starts from lstTemp, so lstTemp itself stays untouched and the filter can be
        /// rerun at any time.
        /// </summary>
        private void FilterList()
        {
            if (lstTemp == null)
                return;

            lstTemp2 = lstTemp.Where(a => a.Vaziat != 101).ToList();
            if (cbMablagh.Checked)
            {
                // The minimum is read for each element, and the maximum is read once. A maximum of
                // zero or less means no upper bound. For example, min 5 and max 0 keep every row
                // with JamKala of 5 or more.
                lstTemp2 = lstTemp2.Where(a => a.JamKala >= txtMablaghMinFilter.DecimalValue).ToList();
                decimal maxJamKala = txtMablaghMaxFilter.DecimalValue;
                if (maxJamKala > 0)
                    lstTemp2 = lstTemp2.Where(a => a.JamKala <= maxJamKala).ToList();
            }
            // Index 0 is the blank row (AddBlankRow is true), so choosing it leaves the rows
            // unfiltered by user.
            if (ucKarbaran.SelectedIndex > 0)
            {
                int codeKarbar = ucKarbaran.SelectedValue;
                if (codeKarbar > 0)
                    lstTemp2 = lstTemp2.Where(a => a.CodeKarbar == codeKarbar).ToList();
            }
            // IsNozooli sorts by Code in descending order, otherwise in ascending order.
            if (IsNozooli)
                lstTemp2 = lstTemp2.OrderByDescending(a => a.Code).ToList();
            else
                lstTemp2 = lstTemp2.OrderBy(a => a.Code).ToList();

            // The grid is bound to a fresh copy, so it does not share the lstTemp2 instance.
            ucGridBillProjectCost.DataSource = lstTemp2.ToList();
        }

        #endregion Method

        #region Designer

        /// <summary>
        /// This disposes only the components container, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This sets up a 4x4 table below the top-docked toolbar. The grid spans all four columns
        /// in the last row, which takes the rest of the height. It also wires the form's Load,
        /// KeyDown, FormClosing and FormClosed handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucGridBillProjectCost = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucKarbaran = new ALSARIA.UserControls.ucKarbaranProperty();
            this.tlpMablagh = new System.Windows.Forms.TableLayoutPanel();
            this.txtMablaghMinFilter = new ALSARIA.Controls.sTextBox();
            this.lblMablaghTa = new System.Windows.Forms.Label();
            this.cbMablagh = new ALSARIA.Controls.sCheckBox();
            this.txtMablaghMaxFilter = new ALSARIA.Controls.sTextBox();
            this.tlpTarikh = new System.Windows.Forms.TableLayoutPanel();
            this.lblTarikhTa = new System.Windows.Forms.Label();
            this.cbTarikh = new ALSARIA.Controls.sCheckBox();
            this.ucDateFilterAz = new ALSARIA.UserControls.ucDate();
            this.ucDateFilterTa = new ALSARIA.UserControls.ucDate();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.ufcpFaliat = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucOrgProject = new ALSARIA.UserControls.ucOrganizationProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.tlpMablagh.SuspendLayout();
            this.tlpTarikh.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucOrgProject, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ufcpFaliat, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucGridBillProjectCost, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tlpMablagh, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tlpTarikh, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucKarbaran, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(844, 520);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // ucGridBillProjectCost
            // 
            this.ucGridBillProjectCost.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridBillProjectCost, 4);
            this.ucGridBillProjectCost.DataSource = null;
            this.ucGridBillProjectCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridBillProjectCost.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGridBillProjectCost.Location = new System.Drawing.Point(4, 99);
            this.ucGridBillProjectCost.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGridBillProjectCost.Name = "ucGridBillProjectCost";
            this.ucGridBillProjectCost.NextControlForSendingFocuse = null;
            this.ucGridBillProjectCost.PrintSettings = null;
            this.ucGridBillProjectCost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridBillProjectCost.ShowColumnHeader = true;
            this.ucGridBillProjectCost.ShowFilterBar = true;
            this.ucGridBillProjectCost.ShowGroupBox = true;
            this.ucGridBillProjectCost.ShowGroupTotal = true;
            this.ucGridBillProjectCost.ShowLblSelectAll = false;
            this.ucGridBillProjectCost.ShowRowHeader = true;
            this.ucGridBillProjectCost.ShowToolBar = true;
            this.ucGridBillProjectCost.ShowTotalRow = true;
            this.ucGridBillProjectCost.Size = new System.Drawing.Size(836, 418);
            this.ucGridBillProjectCost.TabIndex = 19;
            // 
            // ucKarbaran
            // 
            this.ucKarbaran.AddBlankRow = true;
            this.ucKarbaran.Changed = false;
            this.ucKarbaran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKarbaran.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucKarbaran.Location = new System.Drawing.Point(148, 67);
            this.ucKarbaran.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucKarbaran.Name = "ucKarbaran";
            this.ucKarbaran.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKarbaran.SelectedIndex = -1;
            this.ucKarbaran.SelectedItem = null;
            this.ucKarbaran.SelectedText = "";
            this.ucKarbaran.SelectedValue = 0;
            this.ucKarbaran.Size = new System.Drawing.Size(392, 26);
            this.ucKarbaran.TabIndex = 11;
            this.ucKarbaran.Load += new System.EventHandler(this.ucKarbaran_Load);
            // 
            // tlpMablagh
            // 
            this.tlpMablagh.ColumnCount = 4;
            this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMablagh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpMablagh.Controls.Add(this.txtMablaghMinFilter, 1, 0);
            this.tlpMablagh.Controls.Add(this.lblMablaghTa, 2, 0);
            this.tlpMablagh.Controls.Add(this.cbMablagh, 0, 0);
            this.tlpMablagh.Controls.Add(this.txtMablaghMaxFilter, 3, 0);
            this.tlpMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMablagh.Location = new System.Drawing.Point(144, 32);
            this.tlpMablagh.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMablagh.Name = "tlpMablagh";
            this.tlpMablagh.RowCount = 1;
            this.tlpMablagh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMablagh.Size = new System.Drawing.Size(400, 32);
            this.tlpMablagh.TabIndex = 6;
            // 
            // txtMablaghMinFilter
            // 
            this.txtMablaghMinFilter.DisabledReplacePersianChar = false;
            this.txtMablaghMinFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMablaghMinFilter.Enabled = false;
            this.txtMablaghMinFilter.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMablaghMinFilter.HelpIndex = null;
            this.txtMablaghMinFilter.Location = new System.Drawing.Point(193, 3);
            this.txtMablaghMinFilter.Multiline = true;
            this.txtMablaghMinFilter.Name = "txtMablaghMinFilter";
            this.txtMablaghMinFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablaghMinFilter.Size = new System.Drawing.Size(124, 26);
            this.txtMablaghMinFilter.TabIndex = 3;
            this.txtMablaghMinFilter.Tag = "txt";
            this.txtMablaghMinFilter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablaghMinFilter.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtMablaghMinFilter.WaterMark = "";
            this.txtMablaghMinFilter.TextChanged += new System.EventHandler(this.txtMablagh_TextChanged);
            // 
            // lblMablaghTa
            // 
            this.lblMablaghTa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablaghTa.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMablaghTa.Location = new System.Drawing.Point(133, 0);
            this.lblMablaghTa.Name = "lblMablaghTa";
            this.lblMablaghTa.Size = new System.Drawing.Size(54, 32);
            this.lblMablaghTa.TabIndex = 2;
            this.lblMablaghTa.Tag = "lbl";
            this.lblMablaghTa.Text = "تا";
            this.lblMablaghTa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbMablagh
            // 
            this.cbMablagh.CheckedVisibleControl = null;
            this.cbMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbMablagh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cbMablagh.Location = new System.Drawing.Point(323, 3);
            this.cbMablagh.Name = "cbMablagh";
            this.cbMablagh.Size = new System.Drawing.Size(74, 26);
            this.cbMablagh.TabIndex = 0;
            this.cbMablagh.Tag = "lbl";
            this.cbMablagh.Text = "از تعداد";
            this.cbMablagh.UseVisualStyleBackColor = true;
            this.cbMablagh.CheckedChanged += new System.EventHandler(this.cbMablagh_onChanged);
            // 
            // txtMablaghMaxFilter
            // 
            this.txtMablaghMaxFilter.DisabledReplacePersianChar = false;
            this.txtMablaghMaxFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMablaghMaxFilter.Enabled = false;
            this.txtMablaghMaxFilter.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMablaghMaxFilter.HelpIndex = null;
            this.txtMablaghMaxFilter.Location = new System.Drawing.Point(3, 3);
            this.txtMablaghMaxFilter.Multiline = true;
            this.txtMablaghMaxFilter.Name = "txtMablaghMaxFilter";
            this.txtMablaghMaxFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablaghMaxFilter.Size = new System.Drawing.Size(124, 26);
            this.txtMablaghMaxFilter.TabIndex = 4;
            this.txtMablaghMaxFilter.Tag = "txt";
            this.txtMablaghMaxFilter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablaghMaxFilter.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtMablaghMaxFilter.WaterMark = "";
            this.txtMablaghMaxFilter.TextChanged += new System.EventHandler(this.txtMablagh_TextChanged);
            // 
            // tlpTarikh
            // 
            this.tlpTarikh.ColumnCount = 4;
            this.tlpTarikh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpTarikh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpTarikh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpTarikh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpTarikh.Controls.Add(this.lblTarikhTa, 2, 0);
            this.tlpTarikh.Controls.Add(this.cbTarikh, 0, 0);
            this.tlpTarikh.Controls.Add(this.ucDateFilterAz, 1, 0);
            this.tlpTarikh.Controls.Add(this.ucDateFilterTa, 3, 0);
            this.tlpTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTarikh.Location = new System.Drawing.Point(144, 0);
            this.tlpTarikh.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTarikh.Name = "tlpTarikh";
            this.tlpTarikh.RowCount = 1;
            this.tlpTarikh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTarikh.Size = new System.Drawing.Size(400, 32);
            this.tlpTarikh.TabIndex = 3;
            // 
            // lblTarikhTa
            // 
            this.lblTarikhTa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikhTa.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTarikhTa.Location = new System.Drawing.Point(133, 0);
            this.lblTarikhTa.Name = "lblTarikhTa";
            this.lblTarikhTa.Size = new System.Drawing.Size(54, 32);
            this.lblTarikhTa.TabIndex = 2;
            this.lblTarikhTa.Tag = "lbl";
            this.lblTarikhTa.Text = "تا";
            this.lblTarikhTa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbTarikh
            // 
            this.cbTarikh.CheckedVisibleControl = null;
            this.cbTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbTarikh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cbTarikh.Location = new System.Drawing.Point(323, 3);
            this.cbTarikh.Name = "cbTarikh";
            this.cbTarikh.Size = new System.Drawing.Size(74, 26);
            this.cbTarikh.TabIndex = 0;
            this.cbTarikh.Tag = "lbl";
            this.cbTarikh.Text = "از تاریخ";
            this.cbTarikh.UseVisualStyleBackColor = true;
            this.cbTarikh.CheckedChanged += new System.EventHandler(this.cbTarikh_onChanged);
            // 
            // ucDateFilterAz
            // 
            this.ucDateFilterAz.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDateFilterAz.Changed = false;
            this.ucDateFilterAz.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDateFilterAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDateFilterAz.Enabled = false;
            this.ucDateFilterAz.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucDateFilterAz.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDateFilterAz.Location = new System.Drawing.Point(193, 3);
            this.ucDateFilterAz.Name = "ucDateFilterAz";
            this.ucDateFilterAz.Padding = new System.Windows.Forms.Padding(1);
            this.ucDateFilterAz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDateFilterAz.Size = new System.Drawing.Size(124, 26);
            this.ucDateFilterAz.TabIndex = 1;
            this.ucDateFilterAz.Tag = "txt";
            // 
            // ucDateFilterTa
            // 
            this.ucDateFilterTa.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDateFilterTa.Changed = false;
            this.ucDateFilterTa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDateFilterTa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDateFilterTa.Enabled = false;
            this.ucDateFilterTa.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucDateFilterTa.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDateFilterTa.Location = new System.Drawing.Point(3, 3);
            this.ucDateFilterTa.Name = "ucDateFilterTa";
            this.ucDateFilterTa.Padding = new System.Windows.Forms.Padding(1);
            this.ucDateFilterTa.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDateFilterTa.Size = new System.Drawing.Size(124, 26);
            this.ucDateFilterTa.TabIndex = 3;
            this.ucDateFilterTa.Tag = "txt";
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(844, 34);
            this.ucToolbar.TabIndex = 43;
            // 
            // ufcpFaliat
            // 
            this.ufcpFaliat.AddBlankRow = false;
            this.ufcpFaliat.Changed = false;
            this.ufcpFaliat.DisplayMember = "";
            this.ufcpFaliat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ufcpFaliat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ufcpFaliat.LableText = "سال مالی";
            this.ufcpFaliat.Location = new System.Drawing.Point(548, 3);
            this.ufcpFaliat.lstColumnsSize = new int[] { 100 };
            this.ufcpFaliat.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ufcpFaliat.Name = "ufcpFaliat";
            this.ufcpFaliat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ufcpFaliat.SelectedValue = null;
            this.ufcpFaliat.SelectedYear = null;
            this.ufcpFaliat.Size = new System.Drawing.Size(292, 26);
            this.ufcpFaliat.TabIndex = 20;
            // 
            // ucOrgProject
            // 
            this.ucOrgProject.AddBlankRow = false;
            this.ucOrgProject.Changed = false;
            this.ucOrgProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrgProject.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrgProject.LableText = "سازمان";
            this.ucOrgProject.Location = new System.Drawing.Point(548, 35);
            this.ucOrgProject.lstColumnsSize = new int[] { 100 };
            this.ucOrgProject.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrgProject.Name = "ucOrgProject";
            this.ucOrgProject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrgProject.SaveSetting = true;
            this.ucOrgProject.SelectedOrganization = null;
            this.ucOrgProject.SelectedValue = null;
            this.ucOrgProject.Size = new System.Drawing.Size(292, 26);
            this.ucOrgProject.TabIndex = 21;
            // 
            // frmProjectCostBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 554);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmProjectCostBillList";
            this.Text = "لیست برگه های هزینه پروژه";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProjectCostBillList_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmProjectCostBillList_FormClosed);
            this.Load += new System.EventHandler(this.frmProjectCostBillList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProjectCostBillList_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tlpMablagh.ResumeLayout(false);
            this.tlpMablagh.PerformLayout();
            this.tlpTarikh.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
