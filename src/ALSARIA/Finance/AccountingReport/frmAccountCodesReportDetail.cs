/*
 * Shows the detail rows of an accounting-codes report for one account path of up to six coding
 * levels, filtered by finance cycle, checked organizations and an optional date range. The
 * constructor seeds the filters and the six account IDs, and the Shown handler resolves those IDs
 * into a code and title path for the header labels before it fires the search. The search asks
 * AccountCodesReportBll for the rows over a SQL connection and binds them to the grid, whose row
 * formatting colours amounts by each row's Nature. Double-clicking a row opens an external voucher
 * form and searches again if that form reports a change, and printing packs the current filters
 * and grid rows into a report setting for preview.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using ALSARIA.Controls;
using Janus.Windows.GridEX;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Finance.AccountingReport_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Finance.AccountingReport_BLL;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Enums;
using System.Windows.Forms.VisualStyles;
using ALSARIA.ReportGenerator;

namespace ALSARIA.Finance.AccountingReport
{
    public class frmAccountCodesReportDetail : frmBaseView
    {
        /// <summary>
        /// One account item ID per coding level, taken from the constructor; a value of 0 or less
        /// means the level is not part of the path and is skipped when the labels are built.
        /// </summary>
        private int AccountItemID1 = 0;
        private int AccountItemID2 = 0;
        private int AccountItemID3 = 0;
        private int AccountItemID4 = 0;
        private int AccountItemID5 = 0;
        private int AccountItemID6 = 0;
        /// <summary>
        /// Rows from the last search; it is replaced on every search and set to an empty list when
        /// the call fails or returns null.
        /// </summary>
        List<AccountCodesReportDetailView> LstAccountCodesReportDetail = null;

        private System.ComponentModel.IContainer components = null;
        private ucToolbarProperty ucToolbar;
        private ucTarikhAzElaProperty ucTarikhAzEla;
        private ucOrganization_CheckedListBox ucDept_Checkbox;
        private ucGridJanusProperty ucGrid_Setting;
        private ucFinance_CycleProperty ucFinance_Cycle;
        private Label lblTitleCaption;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblCodeCaption;
        public Label lblAccCode;
        public Label lblAccTitle;

        /// <summary>
        /// Sets up the toolbar, grid and selectors, then applies the caller's filters. No search
        /// runs here; the first one is started from the Shown handler.
        /// </summary>
        public frmAccountCodesReportDetail(int fcId, List<int> lstOrgId, int fromDate, int toDate, int aiId1, int aiId2, int aiId3, int aiId4, int aiId5, int aiId6)
        {
            InitializeComponent();

            List<ToolbarButton> lstBtn = new List<ToolbarButton>();
            lstBtn.Add(new ToolbarButton() { Type = ButtonType.Search, Click = btnSearchClick });
            lstBtn.Add(new ToolbarButton() { Type = ButtonType.Print, Shortcut = Keys.F7, Click = print_Click });
            lstBtn.Add(new ToolbarButton() { Type = ButtonType.Exit, Click = btnExitClick });
            ucToolbar.Init(lstBtn);

            ucGrid_Setting.Initialize(new AccountCodesReportBll(CurrentUser).InitDetail());
            ucGrid_Setting.DG.RowDoubleClick += DG_RowDoubleClick;
            ucGrid_Setting.DG.FormattingRow += DG_FormattingRow;

            // The cycle and organization selectors are filled first, so the values assigned just
            // below have items to select. The database context is only needed while the
            // organization list loads.
            ucFinance_Cycle.Initialize();
            using (HesabdariDBDataContext db = GetDb())
            {
                ucDept_Checkbox.Initialize(db);
            }
            ucFinance_Cycle.SelectedValue = fcId;
            ucDept_Checkbox.CheckedItemsInt = lstOrgId;
            AccountItemID1 = aiId1;
            AccountItemID2 = aiId2;
            AccountItemID3 = aiId3;
            AccountItemID4 = aiId4;
            AccountItemID5 = aiId5;
            AccountItemID6 = aiId6;
            // Dates are applied only when at least one is positive, and that also turns the date
            // filter on. For example, fromDate 0 with a positive toDate still sets both pickers
            // and enables the filter.
            if (fromDate > 0 || toDate > 0)
            {
                ucTarikhAzEla.dtTarikhAz.SetIntegerDate(fromDate);
                ucTarikhAzEla.dtTarikhEla.SetIntegerDate(toDate);
                ucTarikhAzEla.ChkChecked = true;
            }
        }

        /// <summary>
        /// Opens the voucher behind the double-clicked row, loading the form by assembly and type
        /// name and passing true and the row's DetailID. Rows without a positive DetailID are
        /// ignored.
        /// </summary>
        void DG_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            if (ucGrid_Setting.CurrentRow() == null)
                return;
            int dId = Types.ToInt(ucGrid_Setting.GetCurrentCode("DetailID"));
            if (dId <= 0)
                return;
            HIAssembly asm = new HIAssembly();
            object[] obj = new object[] { true, dId };
            using (var frm = (frmBaseNew)asm.LoadHIFormWithAssembly("HI.AccountingService", "frmVoucherSabt", obj))
            {
                // The loader can return null, so the method ends quietly in that case.
                if (frm == null)
                    return;
                // A search runs again when the dialog closes with OK or the form's Changed flag is
                // set, so the grid reflects any edit made there.
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK || frm.Changed)
                {
                    ((System.Windows.Forms.ToolStripButton)ucToolbar.Button(ButtonType.Search)).PerformClick();
                }
            }
        }

        /// <summary>
        /// Colours the Borrow, Debit and CreditRemain cells of each data row by the start of its
        /// Nature text. Rows whose Nature matches neither prefix keep their current styles.
        /// </summary>
        void DG_FormattingRow(object sender, RowLoadEventArgs e)
        {
            if (e.Row.DataRow == null)
                return;
            // Cells can start with no FormatStyle, and setting ForeColor on a missing one would
            // throw, so each cell gets a fresh style first.
            if (e.Row.Cells["Borrow"].FormatStyle == null)
                e.Row.Cells["Borrow"].FormatStyle = new GridEXFormatStyle();
            if (e.Row.Cells["Debit"].FormatStyle == null)
                e.Row.Cells["Debit"].FormatStyle = new GridEXFormatStyle();
            if (e.Row.Cells["CreditRemain"].FormatStyle == null)
                e.Row.Cells["CreditRemain"].FormatStyle = new GridEXFormatStyle();

            AccountCodesReportDetailView obj = (AccountCodesReportDetailView)e.Row.DataRow;
            if (obj.Nature.StartsWith("بدهکار"))
            {
                Color c;
                var cs = e.Row.Cells["Borrow"].FormatStyle;
                var cb = e.Row.Cells["Debit"].FormatStyle;
                // The chained assignment sets CreditRemain and also stores the colour in c, which
                // is then copied to the other two cells.
                e.Row.Cells["CreditRemain"].FormatStyle.ForeColor = c = Color.Red;
                cb.ForeColor = c;
                cs.ForeColor = c;
            }
            if (obj.Nature.StartsWith("بستانکار"))
            {
                Color c;
                var cs = e.Row.Cells["Borrow"].FormatStyle;
                var cb = e.Row.Cells["Debit"].FormatStyle;
                e.Row.Cells["CreditRemain"].FormatStyle.ForeColor = c = Color.Green;
                cb.ForeColor = c;
                cs.ForeColor = c;
            }
        }

        /// <summary>
        /// Reads the filters, fetches the detail rows and binds them. A date stays 0 when the limit
        /// box is unchecked or that picker holds an invalid date, so each bound is dropped
        /// independently.
        /// </summary>
        void btnSearchClick(object sender, EventArgs e)
        {
            int fromDate = 0;
            int toDate = 0;
            if (ucTarikhAzEla.chkMahdoodiat.Checked)
            {
                if (ucTarikhAzEla.dtTarikhAz.IsValidDate())
                    fromDate = ucTarikhAzEla.dtTarikhAz.GetIntegerDate();
                if (ucTarikhAzEla.dtTarikhEla.IsValidDate())
                    toDate = ucTarikhAzEla.dtTarikhEla.GetIntegerDate();
            }

            AccountCodesReportBll bll = new AccountCodesReportBll(CurrentUser);
            try
            {
                // The connection is disposed as soon as GetListDetail returns, so the BLL must
                // finish all its reading inside this call.
                using (SqlConnection conAcc = Global.GetSqlConnection())
                {
                    LstAccountCodesReportDetail = bll.GetListDetail(Types.ToInt(ucFinance_Cycle.SelectedValue),
                                               ucDept_Checkbox.CheckedItemsInt, fromDate, toDate,
                                                AccountItemID1, AccountItemID2, AccountItemID3, AccountItemID4, AccountItemID5, AccountItemID6, conAcc);
                }
            }
            catch (Exception ex)
            {
                // On failure the error is shown and the list is cleared, so the grid ends up empty
                // instead of showing rows from an earlier search.
                OkErrorMessage.ShowMessage(ex);
                LstAccountCodesReportDetail = null;
            }
            if (LstAccountCodesReportDetail == null)
                LstAccountCodesReportDetail = new List<AccountCodesReportDetailView>();

            // The grid is always bound to a non-null list, even when nothing was found.
            ucGrid_Setting.DataSource = LstAccountCodesReportDetail;
        }

        void btnExitClick(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// F2 and Escape reuse the toolbar buttons through PerformClick, so the keys behave exactly
        /// like the Search and Exit clicks.
        /// </summary>
        void frmPlanAccountCodesReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ((System.Windows.Forms.ToolStripButton)ucToolbar.Button(ButtonType.Search)).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ((System.Windows.Forms.ToolStripButton)ucToolbar.Button(ButtonType.Exit)).PerformClick();
        }

        /// <summary>
        /// Runs once the form is visible. It loads the account items for the positive IDs, joins
        /// their codes and titles into slash-separated paths, and then starts the first search.
        /// </summary>
        void frmPlanAccountCodesReport_Shown(object sender, EventArgs e)
        {
            List<int> lstAccId = new List<int>();
            if (AccountItemID1 > 0)
                lstAccId.Add(AccountItemID1);
            if (AccountItemID2 > 0)
                lstAccId.Add(AccountItemID2);
            if (AccountItemID3 > 0)
                lstAccId.Add(AccountItemID3);
            if (AccountItemID4 > 0)
                lstAccId.Add(AccountItemID4);
            if (AccountItemID5 > 0)
                lstAccId.Add(AccountItemID5);
            if (AccountItemID6 > 0)
                lstAccId.Add(AccountItemID6);
            List<AccountItem> lstAccItm = null;
            using (var Db = GetDb())
            {
                lstAccItm = new AccountItemBll(CurrentUser).GetByIDs(lstAccId, Db);
            }
            // A null result is treated as no matches, so every Any check below is false and both
            // labels stay empty.
            if (lstAccItm == null)
                lstAccItm = new System.Collections.Generic.List<AccountItem>();
            lblAccCode.Text = lblAccTitle.Text = "";
            if (lstAccItm.Any(a => a.ID == AccountItemID1))
            {
                // FirstOrDefault cannot return null here because Any has just confirmed a match.
                lblAccCode.Text = lstAccItm.FirstOrDefault(a => a.ID == AccountItemID1).Code;
                lblAccTitle.Text = lstAccItm.FirstOrDefault(a => a.ID == AccountItemID1).Title;
            }
            if (lstAccItm.Any(a => a.ID == AccountItemID2))
            {
                // Each later level adds a slash and its value. For example, level codes "1", "12"
                // and "3" give "1/12/3". If level 1 has no match but level 2 does, the text starts
                // with the slash, as "/12".
                lblAccCode.Text += @"/" + lstAccItm.FirstOrDefault(a => a.ID == AccountItemID2).Code;
                lblAccTitle.Text += @"/" + lstAccItm.FirstOrDefault(a => a.ID == AccountItemID2).Title;
            }
            else
            {
                lblAccCode.Text += "";
                lblAccTitle.Text += "";
            }
            if (lstAccItm.Any(a => a.ID == AccountItemID3))
            {
                lblAccCode.Text += @"/" + lstAccItm.FirstOrDefault(a => a.ID == AccountItemID3).Code;
                lblAccTitle.Text += @"/" + lstAccItm.FirstOrDefault(a => a.ID == AccountItemID3).Title;
            }
            else
            {
                lblAccCode.Text += "";
                lblAccTitle.Text += "";
            }
            // Levels 4 to 6 are added only when the user's coding level count reaches that level,
            // so a user with 4 levels never sees levels 5 and 6 even when their IDs are set.
            if (CurrentUser.FinanceCodingLevelCount >= 4)
            {
                if (lstAccItm.Any(a => a.ID == AccountItemID4))
                {
                    lblAccCode.Text += @"/" + lstAccItm.FirstOrDefault(a => a.ID == AccountItemID4).Code;
                    lblAccTitle.Text += @"/" + lstAccItm.FirstOrDefault(a => a.ID == AccountItemID4).Title;
                }
                else
                {
                    lblAccCode.Text += "";
                    lblAccTitle.Text += "";
                }
            }
            if (CurrentUser.FinanceCodingLevelCount >= 5)
            {
                if (lstAccItm.Any(a => a.ID == AccountItemID5))
                {
                    lblAccCode.Text += @"/" + lstAccItm.FirstOrDefault(a => a.ID == AccountItemID5).Code;
                    lblAccTitle.Text += @"/" + lstAccItm.FirstOrDefault(a => a.ID == AccountItemID5).Title;
                }
                else
                {
                    lblAccCode.Text += "";
                    lblAccTitle.Text += "";
                }
            }
            if (CurrentUser.FinanceCodingLevelCount >= 6)
            {
                if (lstAccItm.Any(a => a.ID == AccountItemID6))
                {
                    lblAccCode.Text += @"/" + lstAccItm.FirstOrDefault(a => a.ID == AccountItemID6).Code;
                    lblAccTitle.Text += @"/" + lstAccItm.FirstOrDefault(a => a.ID == AccountItemID6).Title;
                }
                else
                {
                    lblAccCode.Text += "";
                    lblAccTitle.Text += "";
                }
            }
            ((System.Windows.Forms.ToolStripButton)ucToolbar.Button(ButtonType.Search)).PerformClick();
            ucGrid_Setting.DG.Focus();
        }

        /// <summary>
        /// Sends the current filters and grid rows to report selection and preview. Nothing happens
        /// if the user cancels the report choice.
        /// </summary>
        void print_Click(object sender, EventArgs e)
        {
            if (ucGrid_Setting.DataSource == null)
            {
                OkErrorMessage.ShowMessage("لیست برای چاپ انتخاب نشده است");
                return;
            }
            // Both pickers are read first and then zeroed when the date limit is unchecked,
            // matching the 0 that the search passes for an unused bound.
            int fromDate = ucTarikhAzEla.dtTarikhAz.GetIntegerDate();
            int toDate = ucTarikhAzEla.dtTarikhEla.GetIntegerDate();
            if (!ucTarikhAzEla.chkMahdoodiat.Checked)
            {
                fromDate = 0;
                toDate = 0;
            }

            // The report reads these values by these exact key strings, together with the header
            // label texts, so renaming a key changes what the report receives.
            Dictionary<string, object> lstPrm = new Dictionary<string, object>();
            lstPrm.Add("از تاریخ", fromDate);
            lstPrm.Add("تا تاریخ", toDate);
            lstPrm.Add("شماره عطف", Types.ToInt(ucFinance_Cycle.SelectedValue));
            lstPrm.Add("لیست کد تفصیلی", ucDept_Checkbox.CheckedItemsString);
            lstPrm.Add("کد حسابداری", lblAccCode.Text.Trim());
            lstPrm.Add("شرح حسابداری", lblAccTitle.Text.Trim());

            var lstr = ucGrid_Setting.GetDataRows<AccountCodesReportDetailView>();
            var rp = new ReportSettingModelView()
            {
                LstParam = lstPrm,
                ReportType = ReportType.AccountCodesReport,
                Details = new List<ReportSettingDetailModelView>()
                {
                    new ReportSettingDetailModelView()
                    {
                        // The data source name ties the rows to the report layout's dataset of the
                        // same name, and StructType gives the row type.
                        DataSourceName = "DsAccountCodesReportDetail",
                        LstData = lstr ,
                        StructType =typeof(AccountCodesReportDetailView)
                    }
                }
            };
            using (FrmSelectReport frmRpSlct = new FrmSelectReport(rp.ReportType, rp))
            {
                if (frmRpSlct.ShowDialog() != DialogResult.OK)
                    return;
                int id = frmRpSlct.SelectedId;
                using (var frm = new FrmReportPreview(id, rp))
                {
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. A right-to-left table holds the organization list on
        /// the left spanning four rows, the cycle and date selectors, the two account path labels
        /// and, below them, the grid filling the remaining height. Shown and KeyDown are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            ucToolbar = new ucToolbarProperty();
            ucTarikhAzEla = new ucTarikhAzElaProperty();
            ucDept_Checkbox = new ucOrganization_CheckedListBox();
            ucGrid_Setting = new ucGridJanusProperty();
            ucFinance_Cycle = new ucFinance_CycleProperty();
            lblTitleCaption = new Label();
            tableLayoutPanel1 = new TableLayoutPanel();
            lblAccCode = new Label();
            lblCodeCaption = new Label();
            lblAccTitle = new Label();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // ucToolbar
            ucToolbar.Changed = false;
            ucToolbar.Dock = DockStyle.Bottom;
            ucToolbar.Font = new Font(Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucToolbar.Location = new Point(0, 444);
            ucToolbar.Margin = new Padding(0);
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = RightToLeft.Yes;
            ucToolbar.Size = new Size(800, 36);
            ucToolbar.TabIndex = 45;
            // ucTarikhAzEla
            ucTarikhAzEla.Changed = false;
            ucTarikhAzEla.ChkChecked = false;
            ucTarikhAzEla.ChkText = "";
            tableLayoutPanel1.SetColumnSpan(ucTarikhAzEla, 2);
            ucTarikhAzEla.Dock = DockStyle.Left;
            ucTarikhAzEla.Font = new Font(Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucTarikhAzEla.Location = new Point(171, 35);
            ucTarikhAzEla.lstColumnsSize = new int[] { 80, 40, 130, 40, 130 };
            ucTarikhAzEla.Name = "ucTarikhAzEla";
            ucTarikhAzEla.RightToLeft = RightToLeft.Yes;
            ucTarikhAzEla.Size = new Size(426, 26);
            ucTarikhAzEla.TabIndex = 46;
            // ucDept_Checkbox
            ucDept_Checkbox.Changed = false;
            ucDept_Checkbox.CheckedItemsInt = new List<int>();
            ucDept_Checkbox.CheckedItemsString = "";
            ucDept_Checkbox.Dock = DockStyle.Fill;
            ucDept_Checkbox.Font = new Font(Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucDept_Checkbox.Location = new Point(600, 0);
            ucDept_Checkbox.Margin = new Padding(0);
            ucDept_Checkbox.Name = "ucDept_Checkbox";
            ucDept_Checkbox.RightToLeft = RightToLeft.Yes;
            tableLayoutPanel1.SetRowSpan(ucDept_Checkbox, 4);
            ucDept_Checkbox.SaveSetting = true;
            ucDept_Checkbox.Size = new Size(200, 128);
            ucDept_Checkbox.TabIndex = 47;
            ucDept_Checkbox.Title = "";
            // ucGrid_Setting
            ucGrid_Setting.Changed = false;
            tableLayoutPanel1.SetColumnSpan(ucGrid_Setting, 3);
            ucGrid_Setting.DataSource = null;
            ucGrid_Setting.Dock = DockStyle.Fill;
            ucGrid_Setting.Font = new Font(Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucGrid_Setting.Location = new Point(3, 130);
            ucGrid_Setting.Margin = new Padding(3, 2, 3, 2);
            ucGrid_Setting.Name = "ucGrid_Setting";
            ucGrid_Setting.NextControlForSendingFocuse = null;
            ucGrid_Setting.PrintSettings = null;
            ucGrid_Setting.RightToLeft = RightToLeft.Yes;
            ucGrid_Setting.ShowColumnHeader = true;
            ucGrid_Setting.ShowFilterBar = true;
            ucGrid_Setting.ShowGroupBox = true;
            ucGrid_Setting.ShowGroupTotal = true;
            ucGrid_Setting.ShowLblSelectAll = false;
            ucGrid_Setting.ShowRowHeader = true;
            ucGrid_Setting.ShowToolBar = true;
            ucGrid_Setting.ShowTotalRow = true;
            ucGrid_Setting.Size = new Size(794, 312);
            ucGrid_Setting.TabIndex = 48;
            // ucFinance_Cycle
            ucFinance_Cycle.AddBlankRow = true;
            ucFinance_Cycle.Changed = false;
            tableLayoutPanel1.SetColumnSpan(ucFinance_Cycle, 2);
            ucFinance_Cycle.DisplayMember = "";
            ucFinance_Cycle.Dock = DockStyle.Left;
            ucFinance_Cycle.Font = new Font(Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucFinance_Cycle.LableText = "";
            ucFinance_Cycle.Location = new Point(196, 3);
            ucFinance_Cycle.lstColumnsSize = new int[] { 120 };
            ucFinance_Cycle.Margin = new Padding(4, 3, 4, 3);
            ucFinance_Cycle.Name = "ucFinance_Cycle";
            ucFinance_Cycle.RightToLeft = RightToLeft.Yes;
            ucFinance_Cycle.SelectedValue = null;
            ucFinance_Cycle.SelectedYear = null;
            ucFinance_Cycle.Size = new Size(400, 26);
            ucFinance_Cycle.TabIndex = 49;
            // lblTitleCaption
            lblTitleCaption.Dock = DockStyle.Fill;
            lblTitleCaption.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblTitleCaption.Location = new Point(483, 96);
            lblTitleCaption.Name = "lblTitleCaption";
            lblTitleCaption.Size = new Size(114, 32);
            lblTitleCaption.TabIndex = 50;
            lblTitleCaption.Tag = "";
            lblTitleCaption.Text = "";
            lblTitleCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // tableLayoutPanel1
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(lblAccCode, 2, 2);
            tableLayoutPanel1.Controls.Add(ucGrid_Setting, 0, 4);
            tableLayoutPanel1.Controls.Add(ucDept_Checkbox, 0, 0);
            tableLayoutPanel1.Controls.Add(lblTitleCaption, 1, 3);
            tableLayoutPanel1.Controls.Add(ucFinance_Cycle, 1, 0);
            tableLayoutPanel1.Controls.Add(ucTarikhAzEla, 1, 1);
            tableLayoutPanel1.Controls.Add(lblCodeCaption, 1, 2);
            tableLayoutPanel1.Controls.Add(lblAccTitle, 2, 3);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(800, 444);
            tableLayoutPanel1.TabIndex = 52;
            // lblAccCode
            lblAccCode.AutoEllipsis = true;
            lblAccCode.AutoSize = true;
            lblAccCode.Dock = DockStyle.Fill;
            lblAccCode.Font = new Font(Font.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point);
            lblAccCode.ForeColor = Color.MediumBlue;
            lblAccCode.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblAccCode.Location = new Point(0, 64);
            lblAccCode.Margin = new Padding(0);
            lblAccCode.Name = "lblAccCode";
            lblAccCode.RightToLeft = RightToLeft.No;
            lblAccCode.Size = new Size(480, 32);
            lblAccCode.TabIndex = 51;
            lblAccCode.Tag = "";
            lblAccCode.Text = "";
            lblAccCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lblCodeCaption
            lblCodeCaption.Dock = DockStyle.Fill;
            lblCodeCaption.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblCodeCaption.Location = new Point(483, 64);
            lblCodeCaption.Name = "lblCodeCaption";
            lblCodeCaption.Size = new Size(114, 32);
            lblCodeCaption.TabIndex = 50;
            lblCodeCaption.Tag = "";
            lblCodeCaption.Text = "";
            lblCodeCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // lblAccTitle
            lblAccTitle.AutoEllipsis = true;
            lblAccTitle.AutoSize = true;
            lblAccTitle.Dock = DockStyle.Fill;
            lblAccTitle.Font = new Font(Font.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point);
            lblAccTitle.ForeColor = Color.MediumBlue;
            lblAccTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblAccTitle.Location = new Point(0, 96);
            lblAccTitle.Margin = new Padding(0);
            lblAccTitle.Name = "lblAccTitle";
            lblAccTitle.Size = new Size(480, 32);
            lblAccTitle.TabIndex = 51;
            lblAccTitle.Tag = "";
            lblAccTitle.Text = "";
            lblAccTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // frmAccountCodesReportDetail
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 480);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ucToolbar);
            Name = "frmAccountCodesReportDetail";
            Text = "";
            Shown += frmPlanAccountCodesReport_Shown;
            KeyDown += frmPlanAccountCodesReport_KeyDown;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
