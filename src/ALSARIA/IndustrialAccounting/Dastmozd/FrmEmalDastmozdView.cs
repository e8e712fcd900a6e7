/*
 * Shows a filterable list of records fetched through EmalDastmozdBll and lets the user add, edit,
 * delete, refresh or pick one. The constructor builds the toolbar and grid columns and sets the
 * Select button from the search-mode flag. On Load, permissions are applied first and then the
 * grid is filled. RefreshDG reads the finance cycle, organization and optional date range from the
 * filter controls and rebinds the grid. The Add, Edit and Delete handlers call RefreshDG again
 * after a successful change. Each database call opens its own short-lived context from GetDb and
 * disposes it before any dialog is shown.
 */
using System.Linq;

namespace ALSARIA.IndustrialAccounting.Dastmozd
{
    public class FrmEmalDastmozdView : ALSARIA.Controls.frmBaseView
    {
        /// <summary>
        /// Rows currently bound to the grid; RefreshDG replaces it on every load and the close
        /// handler clears it.
        /// </summary>
        private System.Collections.Generic.List<ALSARIA.IndustrialAccounting_BLL.Models.DastmozdView> dastmozdList = null;
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinanceCycle;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganization;
        private ALSARIA.UserControls.ucGridJanusProperty ucGrid;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDate;
        private System.Windows.Forms.Label lblToDate;
        private ALSARIA.Controls.sCheckBox chkDate;
        private ALSARIA.UserControls.ucDate ucDateFrom;
        private ALSARIA.UserControls.ucDate ucDateTo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSearch;
        private System.Windows.Forms.Label lblSearch;
        private ALSARIA.Controls.sTextBox txtSearch;
        private ALSARIA.Controls.sComboBox cmbSearchField;

        public FrmEmalDastmozdView(bool forSearch)
        {
            ResourceStrings.IndustrialAccountingStrings.Start();
            InitializeComponent();
            // Each button pairs a toolbar action with its handler and shortcut text, and Init
            // renders them in this order; Select gets no shortcut text.
            System.Collections.Generic.List<ALSARIA.UserControls.ToolbarButton> buttons = new System.Collections.Generic.List<ALSARIA.UserControls.ToolbarButton>();
            buttons.Add(new ALSARIA.UserControls.ToolbarButton() { Type = ALSARIA.UserControls.ButtonType.Add, Click = new System.Action<object, System.EventArgs>(Add_Click), Shortcut = ResourceStrings.IndustrialAccountingStrings.Get(3102) });
            buttons.Add(new ALSARIA.UserControls.ToolbarButton() { Type = ALSARIA.UserControls.ButtonType.Edit, Click = new System.Action<object, System.EventArgs>(Edit_Click), Shortcut = ResourceStrings.IndustrialAccountingStrings.Get(13108) });
            buttons.Add(new ALSARIA.UserControls.ToolbarButton() { Type = ALSARIA.UserControls.ButtonType.Delete, Click = new System.Action<object, System.EventArgs>(Delete_Click), Shortcut = ResourceStrings.IndustrialAccountingStrings.Get(13116) });
            buttons.Add(new ALSARIA.UserControls.ToolbarButton() { Type = ALSARIA.UserControls.ButtonType.Refresh, Click = new System.Action<object, System.EventArgs>(Refresh_Click), Shortcut = ResourceStrings.IndustrialAccountingStrings.Get(868) });
            buttons.Add(new ALSARIA.UserControls.ToolbarButton() { Type = ALSARIA.UserControls.ButtonType.Select, Click = new System.Action<object, System.EventArgs>(Select_Click) });
            this.ucToolbar.Init(buttons, true, "");
            this.dastmozdList = new System.Collections.Generic.List<ALSARIA.IndustrialAccounting_BLL.Models.DastmozdView>();
            this.ForSearch = forSearch;
            // Select is shown and usable only when the form was opened for picking a record; the
            // Load handler sets it again from ForSearch.
            this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Select).Enabled = this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Select).Visible = forSearch;
            // Defines twelve grid columns, each naming the English and local header text; only the
            // two marked SumCol true get totals.
            System.Collections.Generic.List<ALSARIA.EntityView.IntializeGrid> columns = new System.Collections.Generic.List<ALSARIA.EntityView.IntializeGrid>();
            columns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = ResourceStrings.IndustrialAccountingStrings.Get(13126), NameFarsiCol = ResourceStrings.IndustrialAccountingStrings.Get(3008), SumCol = false });
            columns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = ResourceStrings.IndustrialAccountingStrings.Get(1468), NameFarsiCol = ResourceStrings.IndustrialAccountingStrings.Get(1484), SumCol = false });
            columns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = ResourceStrings.IndustrialAccountingStrings.Get(19512), NameFarsiCol = ResourceStrings.IndustrialAccountingStrings.Get(19534), SumCol = false });
            columns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = ResourceStrings.IndustrialAccountingStrings.Get(1786), NameFarsiCol = ResourceStrings.IndustrialAccountingStrings.Get(1806), SumCol = false });
            columns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = ResourceStrings.IndustrialAccountingStrings.Get(1822), NameFarsiCol = ResourceStrings.IndustrialAccountingStrings.Get(1844), SumCol = false });
            columns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = ResourceStrings.IndustrialAccountingStrings.Get(5246), NameFarsiCol = ResourceStrings.IndustrialAccountingStrings.Get(1518), SumCol = false });
            columns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = ResourceStrings.IndustrialAccountingStrings.Get(19544), NameFarsiCol = ResourceStrings.IndustrialAccountingStrings.Get(1556), SumCol = false });
            columns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = ResourceStrings.IndustrialAccountingStrings.Get(1862), NameFarsiCol = ResourceStrings.IndustrialAccountingStrings.Get(1722), SumCol = true });
            // This column sets a display format instead of SumCol, so SumCol keeps its default.
            columns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = ResourceStrings.IndustrialAccountingStrings.Get(1736), NameFarsiCol = ResourceStrings.IndustrialAccountingStrings.Get(1754), ColumnFormat = ResourceStrings.IndustrialAccountingStrings.Get(11306) });
            columns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = ResourceStrings.IndustrialAccountingStrings.Get(1876), NameFarsiCol = ResourceStrings.IndustrialAccountingStrings.Get(1776), SumCol = true });
            columns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = ResourceStrings.IndustrialAccountingStrings.Get(13148), NameFarsiCol = ResourceStrings.IndustrialAccountingStrings.Get(1144), SumCol = false });
            columns.Add(new ALSARIA.EntityView.IntializeGrid() { NameEnglishCol = ResourceStrings.IndustrialAccountingStrings.Get(13168), NameFarsiCol = ResourceStrings.IndustrialAccountingStrings.Get(13190), SumCol = false });
            // Every column gets the same fixed width before the grid is built from the list.
            foreach (ALSARIA.EntityView.IntializeGrid column in columns)
            {
                column.Width = 100;
            }
            this.ucGrid.Initialize(columns);
            // A double-click is routed to Select or Edit depending on the mode; see
            // DG_DoubleClick.
            this.ucGrid.DG.DoubleClick += new System.EventHandler(DG_DoubleClick);
            this.ucFinanceCycle.Initialize();
            this.ucOrganization.Initialize();
        }

        /// <summary>
        /// Reloads the grid from the current filter values; it is called on Load, on Refresh, and
        /// after a successful add, edit or delete.
        /// </summary>
        public override void RefreshDG()
        {
            int financeCycleId = ALSARIA.Utility.Types.ToInt(this.ucFinanceCycle.SelectedValue);
            int organizationId = ALSARIA.Utility.Types.ToInt(this.ucOrganization.SelectedValue);
            // When the date box is unchecked, both bounds are passed as 0 and the date controls
            // are ignored, even if they still hold values.
            int fromDate = this.chkDate.Checked ? this.ucDateFrom.GetIntegerDate() : 0;
            int toDate = this.chkDate.Checked ? this.ucDateTo.GetIntegerDate() : 0;
            ALSARIA.IndustrialAccounting_BLL.EmalDastmozdBll bll = new ALSARIA.IndustrialAccounting_BLL.EmalDastmozdBll(ALSARIA.Static.UserStatic.CurrentUser);
            // The context lives only for the query; the returned list is used after it is
            // disposed.
            using (ALSARIA.Entity.HesabdariDBDataContext db = GetDb())
            {
                this.dastmozdList = bll.GetListView(financeCycleId, organizationId, fromDate, toDate, db);
            }
            // A null result becomes an empty list, so the grid and later handlers always see a
            // list.
            if (this.dastmozdList == null)
            {
                this.dastmozdList = new System.Collections.Generic.List<ALSARIA.IndustrialAccounting_BLL.Models.DastmozdView>();
            }
            this.ucGrid.DataSource = this.dastmozdList;
        }

        /// <summary>
        /// Shows or hides the Add, Delete and Refresh buttons from the current user's permission
        /// list; Edit and Select are not touched here.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            System.Collections.Generic.List<ALSARIA.EntityView.MahdoodiatNameIsAllowedView> mahdoodiatList;
            ALSARIA.Authentication_BLL.MahdoodiatBll mahdoodiatBll = new ALSARIA.Authentication_BLL.MahdoodiatBll(ALSARIA.Static.UserStatic.CurrentUser);
            using (ALSARIA.Entity.HesabdariDBDataContext db = GetDb())
            {
                mahdoodiatList = mahdoodiatBll.GetMahdoodiatView(ALSARIA.Enums.OperationSystem.Act, db);
            }
            ALSARIA.EntityView.MahdoodiatNameIsAllowedView mahdoodiat = null;
            // Permissions are matched by exact name, first match wins; a missing entry counts the
            // same as IsAllowed being false and both hides and disables the button.
            mahdoodiat = mahdoodiatList.FirstOrDefault(a => a.Name.Equals(ResourceStrings.IndustrialAccountingStrings.Get(20048)));
            this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Add).Enabled = this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Add).Visible = mahdoodiat != null && mahdoodiat.IsAllowed;
            mahdoodiat = mahdoodiatList.FirstOrDefault(a => a.Name.Equals(ResourceStrings.IndustrialAccountingStrings.Get(21186)));
            this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Delete).Enabled = this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Delete).Visible = mahdoodiat != null && mahdoodiat.IsAllowed;
            mahdoodiat = mahdoodiatList.FirstOrDefault(a => a.Name.Equals(ResourceStrings.IndustrialAccountingStrings.Get(21264)));
            this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Refresh).Enabled = this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Refresh).Visible = mahdoodiat != null && mahdoodiat.IsAllowed;
        }

        /// <summary>
        /// Opens the entry form in add mode and reloads only when that form returns OK; using
        /// disposes it either way.
        /// </summary>
        private void Add_Click(object sender, System.EventArgs e)
        {
            using (FrmEmalDastmozdAdd frm = new FrmEmalDastmozdAdd(false))
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.RefreshDG();
                }
            }
        }

        /// <summary>
        /// Edits the selected row; with no current row nothing happens.
        /// </summary>
        private void Edit_Click(object sender, System.EventArgs e)
        {
            if (this.ucGrid.CurrentRow() == null)
            {
                return;
            }
            using (FrmEmalDastmozdAdd frm = new FrmEmalDastmozdAdd(true))
            {
                using (ALSARIA.Entity.HesabdariDBDataContext db = GetDb())
                {
                    // Fetches the full record by the ID read from the current grid row and hands
                    // it to the form; the context is closed before the dialog opens.
                    frm.MyObject = new ALSARIA.IndustrialAccounting_BLL.EmalDastmozdBll(ALSARIA.Static.UserStatic.CurrentUser).GetByID(ALSARIA.Utility.Types.ToInt(this.ucGrid.GetCurrentCode(ResourceStrings.IndustrialAccountingStrings.Get(1136))), db);
                }
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.RefreshDG();
                }
            }
        }

        /// <summary>
        /// Permissions are applied before the first load, so the buttons are already set when the
        /// rows appear.
        /// </summary>
        private void FrmEmalDastmozdView_Load(object sender, System.EventArgs e)
        {
            this.CheckMahdoodiat();
            this.RefreshDG();
            this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Select).Enabled = this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Select).Visible = this.ForSearch;
        }

        /// <summary>
        /// Same reload as F5 and the Refresh button; the filter controls have no change handlers,
        /// so a changed filter shows only after this runs.
        /// </summary>
        private void Refresh_Click(object sender, System.EventArgs e)
        {
            this.RefreshDG();
        }

        /// <summary>
        /// Deletes the selected row after a Yes confirmation; with no current row, or any answer
        /// other than Yes, nothing is changed.
        /// </summary>
        private void Delete_Click(object sender, System.EventArgs e)
        {
            if (this.ucGrid.CurrentRow() == null)
            {
                return;
            }
            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage(ResourceStrings.IndustrialAccountingStrings.Get(1396), string.Empty, ResourceStrings.IndustrialAccountingStrings.Get(1458)) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            ALSARIA.IndustrialAccounting_BLL.EmalDastmozdBll bll = new ALSARIA.IndustrialAccounting_BLL.EmalDastmozdBll(ALSARIA.Static.UserStatic.CurrentUser);
            using (ALSARIA.Entity.HesabdariDBDataContext db = GetDb())
            {
                // The delete runs inside one transaction on this context, so whatever the business
                // layer writes for it is committed or rolled back together.
                var transaction = db.Database.BeginTransaction();
                // Lets the catch block tell whether the exception came after Commit, for example
                // from RefreshDG, so it does not roll back a finished transaction.
                bool committed = false;
                try
                {
                    // Delete reports failure by returning false; its reason is then read from
                    // LastOperationResult and shown after the rollback.
                    if (bll.Delete(ALSARIA.Utility.Types.ToInt(this.ucGrid.GetCurrentCode(ResourceStrings.IndustrialAccountingStrings.Get(1136))), db))
                    {
                        transaction.Commit();
                        committed = true;
                        this.RefreshDG();
                    }
                    else
                    {
                        transaction.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (System.Exception ex)
                {
                    // Any exception before the commit rolls back. Only the exception message is
                    // shown. The list is not reloaded.
                    if (!committed)
                    {
                        transaction.Rollback();
                    }
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("", ex.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// Maps keys to toolbar buttons: F2 Add, F3 Edit, Delete, F5 Refresh, and Escape closes the
        /// form. Each press goes through the button's own click.
        /// </summary>
        private void FrmEmalDastmozdView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Add).PerformClick();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Delete).PerformClick();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Refresh).PerformClick();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }
            // Enter acts only while the grid holds focus, so pressing Enter in the filter controls
            // does not trigger Select or Edit.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (this.ucGrid.ContainsFocus)
                {
                    if (this.ForSearch)
                    {
                        this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Select).PerformClick();
                    }
                    else
                    {
                        this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// In search mode a double-click picks the row; otherwise it opens it for editing.
        /// </summary>
        private void DG_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.ForSearch)
            {
                this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Select).PerformClick();
            }
            else
            {
                this.ucToolbar.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
            }
        }

        /// <summary>
        /// Returns the picked row to the caller through the base form's CurrentCode and CurrentID,
        /// then closes with OK.
        /// </summary>
        private void Select_Click(object sender, System.EventArgs e)
        {
            // With no current row, CurrentCode gets a fixed resource string instead of a value
            // read from the grid.
            this.CurrentCode = (this.ucGrid.CurrentRow() != null ? this.ucGrid.GetCurrentCode(ResourceStrings.IndustrialAccountingStrings.Get(1088))?.ToString() : ResourceStrings.IndustrialAccountingStrings.Get(7580));
            // The ID is read from the same column that Edit and Delete use; with no row it is 0,
            // so callers can check for 0 to see that nothing was picked.
            this.CurrentID = this.ucGrid.CurrentRow() != null ? ALSARIA.Utility.Types.ToInt(this.ucGrid.GetCurrentCode(ResourceStrings.IndustrialAccountingStrings.Get(1136))) : 0;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Drops the list and the grid binding, then asks the runtime for a full collection;
        /// GetTotalMemory(true) collects before it returns.
        /// </summary>
        private void FrmEmalDastmozdView_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            this.dastmozdList = null;
            this.ucGrid.DataSource = null;
            System.GC.GetTotalMemory(true);
            System.GC.GetTotalMemory(true);
        }

        /// <summary>
        /// Keeps both date pickers enabled only while the date filter is on; they start disabled,
        /// matching the unchecked box.
        /// </summary>
        private void chkDate_CheckedChanged(object sender, System.EventArgs e)
        {
            this.ucDateFrom.Enabled = this.ucDateTo.Enabled = this.chkDate.Checked;
            if (this.chkDate.Checked)
            {
                this.ucDateFrom.Focus();
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form's own cleanup.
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
        /// Builds the layout: a toolbar docked at the top and a filling table with the finance
        /// cycle and organization pickers in the first column, the date range and search panel
        /// beside them, and the grid spanning all four columns in the third row. The search panel
        /// is created disabled and hidden, so its field list and text box take no input. The
        /// filling table is added before the toolbar, so the toolbar docks first and the table
        /// takes the remaining space. Control names, captions and fonts all come from resource
        /// strings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.ucFinanceCycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanelDate = new System.Windows.Forms.TableLayoutPanel();
            this.lblToDate = new System.Windows.Forms.Label();
            this.chkDate = new ALSARIA.Controls.sCheckBox();
            this.ucDateFrom = new ALSARIA.UserControls.ucDate();
            this.ucDateTo = new ALSARIA.UserControls.ucDate();
            this.tableLayoutPanelSearch = new System.Windows.Forms.TableLayoutPanel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new ALSARIA.Controls.sTextBox();
            this.cmbSearchField = new ALSARIA.Controls.sComboBox();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelDate.SuspendLayout();
            this.tableLayoutPanelSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar.Font = new System.Drawing.Font(ResourceStrings.IndustrialAccountingStrings.Get(32), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = ResourceStrings.IndustrialAccountingStrings.Get(3120);
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(784, 34);
            this.ucToolbar.TabIndex = 43;
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 4;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.ucFinanceCycle, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.ucOrganization, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.ucGrid, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelDate, 1, 0);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelSearch, 1, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 34);
            this.tableLayoutPanelMain.Name = ResourceStrings.IndustrialAccountingStrings.Get(3322);
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(784, 528);
            this.tableLayoutPanelMain.TabIndex = 44;
            // 
            // ucFinanceCycle
            // 
            this.ucFinanceCycle.AddBlankRow = false;
            this.ucFinanceCycle.Changed = false;
            this.ucFinanceCycle.DisplayMember = "";
            this.ucFinanceCycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinanceCycle.Font = new System.Drawing.Font(ResourceStrings.IndustrialAccountingStrings.Get(32), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinanceCycle.LableText = ResourceStrings.IndustrialAccountingStrings.Get(6786);
            this.ucFinanceCycle.Location = new System.Drawing.Point(538, 3);
            this.ucFinanceCycle.lstColumnsSize = new int[] {
        0};
            this.ucFinanceCycle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinanceCycle.Name = ResourceStrings.IndustrialAccountingStrings.Get(4888);
            this.ucFinanceCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinanceCycle.SelectedValue = null;
            this.ucFinanceCycle.SelectedYear = null;
            this.ucFinanceCycle.Size = new System.Drawing.Size(242, 26);
            this.ucFinanceCycle.TabIndex = 31;
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = false;
            this.ucOrganization.Changed = false;
            this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganization.Font = new System.Drawing.Font(ResourceStrings.IndustrialAccountingStrings.Get(32), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganization.LableText = ResourceStrings.IndustrialAccountingStrings.Get(6732);
            this.ucOrganization.Location = new System.Drawing.Point(538, 35);
            this.ucOrganization.lstColumnsSize = new int[] {
        0};
            this.ucOrganization.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganization.Name = ResourceStrings.IndustrialAccountingStrings.Get(4966);
            this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(242, 26);
            this.ucOrganization.TabIndex = 30;
            // 
            // ucGrid
            // 
            this.ucGrid.Changed = false;
            this.tableLayoutPanelMain.SetColumnSpan(this.ucGrid, 4);
            this.ucGrid.DataSource = null;
            this.ucGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid.Font = new System.Drawing.Font(ResourceStrings.IndustrialAccountingStrings.Get(32), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGrid.Location = new System.Drawing.Point(4, 67);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGrid.Name = ResourceStrings.IndustrialAccountingStrings.Get(8114);
            this.ucGrid.NextControlForSendingFocuse = null;
            this.ucGrid.PrintSettings = null;
            this.ucGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid.ShowColumnHeader = true;
            this.ucGrid.ShowFilterBar = true;
            this.ucGrid.ShowGroupBox = true;
            this.ucGrid.ShowGroupTotal = true;
            this.ucGrid.ShowLblSelectAll = true;
            this.ucGrid.ShowRowHeader = true;
            this.ucGrid.ShowToolBar = true;
            this.ucGrid.ShowTotalRow = true;
            this.ucGrid.Size = new System.Drawing.Size(776, 458);
            this.ucGrid.TabIndex = 19;
            // 
            // tableLayoutPanelDate
            // 
            this.tableLayoutPanelDate.ColumnCount = 4;
            this.tableLayoutPanelDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelDate.Controls.Add(this.lblToDate, 2, 0);
            this.tableLayoutPanelDate.Controls.Add(this.chkDate, 0, 0);
            this.tableLayoutPanelDate.Controls.Add(this.ucDateFrom, 1, 0);
            this.tableLayoutPanelDate.Controls.Add(this.ucDateTo, 3, 0);
            this.tableLayoutPanelDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDate.Location = new System.Drawing.Point(134, 0);
            this.tableLayoutPanelDate.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDate.Name = ResourceStrings.IndustrialAccountingStrings.Get(7688);
            this.tableLayoutPanelDate.RowCount = 1;
            this.tableLayoutPanelDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDate.Size = new System.Drawing.Size(400, 32);
            this.tableLayoutPanelDate.TabIndex = 3;
            // 
            // lblToDate
            // 
            this.lblToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblToDate.Font = new System.Drawing.Font(ResourceStrings.IndustrialAccountingStrings.Get(32), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblToDate.Location = new System.Drawing.Point(133, 0);
            this.lblToDate.Name = ResourceStrings.IndustrialAccountingStrings.Get(7078);
            this.lblToDate.Size = new System.Drawing.Size(54, 32);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Tag = ResourceStrings.IndustrialAccountingStrings.Get(720);
            this.lblToDate.Text = ResourceStrings.IndustrialAccountingStrings.Get(7726);
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDate
            // 
            this.chkDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDate.Font = new System.Drawing.Font(ResourceStrings.IndustrialAccountingStrings.Get(32), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkDate.Location = new System.Drawing.Point(323, 3);
            this.chkDate.Name = ResourceStrings.IndustrialAccountingStrings.Get(7736);
            this.chkDate.Size = new System.Drawing.Size(74, 26);
            this.chkDate.TabIndex = 0;
            this.chkDate.Tag = ResourceStrings.IndustrialAccountingStrings.Get(720);
            this.chkDate.Text = ResourceStrings.IndustrialAccountingStrings.Get(7754);
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(chkDate_CheckedChanged);
            // 
            // ucDateFrom
            // 
            this.ucDateFrom.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDateFrom.Changed = false;
            this.ucDateFrom.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDateFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDateFrom.Enabled = false;
            this.ucDateFrom.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucDateFrom.Font = new System.Drawing.Font(ResourceStrings.IndustrialAccountingStrings.Get(32), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDateFrom.Location = new System.Drawing.Point(193, 3);
            this.ucDateFrom.Name = ResourceStrings.IndustrialAccountingStrings.Get(7774);
            this.ucDateFrom.Padding = new System.Windows.Forms.Padding(1);
            this.ucDateFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDateFrom.Size = new System.Drawing.Size(124, 26);
            this.ucDateFrom.TabIndex = 1;
            this.ucDateFrom.Tag = ResourceStrings.IndustrialAccountingStrings.Get(762);
            // 
            // ucDateTo
            // 
            this.ucDateTo.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDateTo.Changed = false;
            this.ucDateTo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDateTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDateTo.Enabled = false;
            this.ucDateTo.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucDateTo.Font = new System.Drawing.Font(ResourceStrings.IndustrialAccountingStrings.Get(32), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDateTo.Location = new System.Drawing.Point(3, 3);
            this.ucDateTo.Name = ResourceStrings.IndustrialAccountingStrings.Get(7798);
            this.ucDateTo.Padding = new System.Windows.Forms.Padding(1);
            this.ucDateTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDateTo.Size = new System.Drawing.Size(124, 26);
            this.ucDateTo.TabIndex = 3;
            this.ucDateTo.Tag = ResourceStrings.IndustrialAccountingStrings.Get(762);
            // 
            // tableLayoutPanelSearch
            // 
            this.tableLayoutPanelSearch.ColumnCount = 3;
            this.tableLayoutPanelSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSearch.Controls.Add(this.lblSearch, 0, 0);
            this.tableLayoutPanelSearch.Controls.Add(this.txtSearch, 2, 0);
            this.tableLayoutPanelSearch.Controls.Add(this.cmbSearchField, 1, 0);
            this.tableLayoutPanelSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSearch.Enabled = false;
            this.tableLayoutPanelSearch.Location = new System.Drawing.Point(134, 32);
            this.tableLayoutPanelSearch.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSearch.Name = ResourceStrings.IndustrialAccountingStrings.Get(7824);
            this.tableLayoutPanelSearch.RowCount = 1;
            this.tableLayoutPanelSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSearch.Size = new System.Drawing.Size(400, 32);
            this.tableLayoutPanelSearch.TabIndex = 4;
            this.tableLayoutPanelSearch.Visible = false;
            // 
            // lblSearch
            // 
            this.lblSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSearch.Font = new System.Drawing.Font(ResourceStrings.IndustrialAccountingStrings.Get(32), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSearch.Location = new System.Drawing.Point(323, 0);
            this.lblSearch.Name = ResourceStrings.IndustrialAccountingStrings.Get(3130);
            this.lblSearch.Size = new System.Drawing.Size(74, 32);
            this.lblSearch.TabIndex = 5;
            this.lblSearch.Tag = ResourceStrings.IndustrialAccountingStrings.Get(720);
            this.lblSearch.Text = ResourceStrings.IndustrialAccountingStrings.Get(7862);
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSearch
            // 
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearch.Font = new System.Drawing.Font(ResourceStrings.IndustrialAccountingStrings.Get(32), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSearch.HelpIndex = null;
            this.txtSearch.Location = new System.Drawing.Point(3, 3);
            this.txtSearch.Multiline = true;
            this.txtSearch.Name = ResourceStrings.IndustrialAccountingStrings.Get(7878);
            this.txtSearch.Size = new System.Drawing.Size(184, 26);
            this.txtSearch.TabIndex = 4;
            this.txtSearch.Tag = ResourceStrings.IndustrialAccountingStrings.Get(1176);
            this.txtSearch.WaterMark = ResourceStrings.IndustrialAccountingStrings.Get(1020);
            // 
            // cmbSearchField
            // 
            this.cmbSearchField.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbSearchField.DisplayMember = ResourceStrings.IndustrialAccountingStrings.Get(7896);
            this.cmbSearchField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchField.Font = new System.Drawing.Font(ResourceStrings.IndustrialAccountingStrings.Get(32), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbSearchField.FormattingEnabled = true;
            this.cmbSearchField.Items.AddRange(new object[] {
    ResourceStrings.IndustrialAccountingStrings.Get(19566),
    ResourceStrings.IndustrialAccountingStrings.Get(19588),
    ResourceStrings.IndustrialAccountingStrings.Get(19608),
    ResourceStrings.IndustrialAccountingStrings.Get(6840),
    ResourceStrings.IndustrialAccountingStrings.Get(19630),
    ResourceStrings.IndustrialAccountingStrings.Get(19654),
    ResourceStrings.IndustrialAccountingStrings.Get(19680)});
            this.cmbSearchField.Location = new System.Drawing.Point(193, 3);
            this.cmbSearchField.Name = ResourceStrings.IndustrialAccountingStrings.Get(7932);
            this.cmbSearchField.Size = new System.Drawing.Size(124, 26);
            this.cmbSearchField.TabIndex = 0;
            this.cmbSearchField.Tag = ResourceStrings.IndustrialAccountingStrings.Get(1176);
            // 
            // FrmEmalDastmozdView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Controls.Add(this.ucToolbar);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = ResourceStrings.IndustrialAccountingStrings.Get(19692);
            this.Text = ResourceStrings.IndustrialAccountingStrings.Get(19734);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(FrmEmalDastmozdView_FormClosed);
            this.Load += new System.EventHandler(FrmEmalDastmozdView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(FrmEmalDastmozdView_KeyDown);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelDate.ResumeLayout(false);
            this.tableLayoutPanelSearch.ResumeLayout(false);
            this.tableLayoutPanelSearch.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
