/*
 * Shows a profit-and-loss report for a chosen financial cycle, organizations, account levels and
 * optional date range, then lets the user print it. GetData checks the filters, asks ProfitCostBll
 * for raw rows and stores them in LstData. It then calls Team, which sums the rows per group or
 * per Kol into lstview, fills the grid and shows total Credit minus total Debit. Once LstData is
 * non-null, changes to filters re-query, while grouping changes only rerun Team on the cached
 * rows. PrintReport sends lstview and the filter values to the report picker and preview.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Finance.AccountingReport_BLL;
using ALSARIA.Finance.AccountingReport_BLL.Models;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Finance.AccountingReport
{
    /// <summary>
    /// Report form built on frmBaseNew; database contexts come from GetDb and are disposed right
    /// after each use.
    /// </summary>
    public class FrmProfitCost : frmBaseNew
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox grpResult;
        private TableLayoutPanel tlpResult;
        private sTextBox txtResult;
        private Label lblResult;
        private GroupBox grpFilter;
        private GroupBox grpGroupBy;
        private sRadioButton rdbGroup;
        private sRadioButton rdbByKol;
        private GroupBox grpLevel;
        private Label lblSpare1;
        private Label lblSpare2;
        private sCheckBox chkDate;
        private TableLayoutPanel pnlControlDateReport;
        private Label lblFromDate;
        private Label lblToDate;
        private ucDate dtpFromDate;
        private ucDate dtpToDate;
        private sRadioButton rdbMoen;
        private sRadioButton rdbKol;
        private sRadioButton rdbDetail;
        private ucGridJanusProperty ugrdData;
        private ucFinance_CycleProperty cycle;
        private ucOrganization_CheckedListBox ucOrgan;
        private ucToolbarProperty ucToolbar;

        public FrmProfitCost()
        {
            InitializeComponent();
            var lst = new List<ToolbarButton>();
            // Search, Print and Exit are the only buttons the toolbar is given, each with its
            // keyboard shortcut.
            lst.Add(new ToolbarButton() { Type = ButtonType.Search, Click = Search, Shortcut = "F2" });
            lst.Add(new ToolbarButton() { Type = ButtonType.Print, Click = Print, Shortcut = "F3" });
            lst.Add(new ToolbarButton() { Type = ButtonType.Exit, Click = Exit, Shortcut = "Escape" });
            this.ucToolbar.Init(lst, true, "");

            var lst2 = new List<IntializeGrid>();
            lst2.Add(new IntializeGrid() { NameEnglishCol = "Title", NameFarsiCol = "عنوان حساب" });
            // Debit and Credit are marked SumCol so the grid adds them up in its total row; all
            // three columns are set to width 100 by the loop below.
            lst2.Add(new IntializeGrid() { NameEnglishCol = "Debit", NameFarsiCol = "مانده بدهکار", SumCol = true });
            lst2.Add(new IntializeGrid() { NameEnglishCol = "Credit", NameFarsiCol = "مانده بستانکار", SumCol = true });
            foreach (var l in lst2)
            {
                l.Width = 100;
            }
            ugrdData.Initialize(lst2);

            cycle.Initialize();
            // This context is used only to load the organization list and is disposed before the
            // constructor returns.
            using (var db = GetDb())
            {
                ucOrgan.Initialize(db);
            }
        }

        #region Method : Private

        /// <summary>
        /// Raw rows from the last query; null until the first GetData, and the filter handlers use
        /// that null to skip re-querying before any search.
        /// </summary>
        private List<SoodZian> LstData;
        /// <summary>
        /// Grouped rows shown in the grid and handed to the report; PrintReport treats null as "no
        /// search yet".
        /// </summary>
        private List<SoodZian> lstview;
        void GetData()
        {
            // The cycle list has a blank row, so a value of zero or less means no cycle is chosen;
            // returning here keeps the previous LstData and grid unchanged.
            if (cycle.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage(R.M_Please_Select + " " + R.Financial_ProtocolBook);
                return;
            }

            // A bound stays 0 when the date filter is off or that date is not valid, so a valid
            // From date with an empty To date sends only the lower bound.
            var FromDate = 0;
            var ToDate = 0;

            if (chkDate.Checked)
            {
                if (dtpFromDate.IsValidDate())
                {
                    FromDate = dtpFromDate.GetIntegerDate();
                }

                if (dtpToDate.IsValidDate())
                {
                    ToDate = dtpToDate.GetIntegerDate();
                }
            }
            // The Detail option sends both level ids that Kol and Moen send separately; if no
            // level option is checked, an empty list goes to the query.
            var lstLevelId = new List<int>();
            if (rdbDetail.Checked)
            {
                lstLevelId.Add(162);
                lstLevelId.Add(163);
            }
            else if (rdbKol.Checked)
            {
                lstLevelId.Add(162);

            }
            else if (rdbMoen.Checked)
            {
                lstLevelId.Add(163);

            }
            var bll = new ProfitCostBll(CurrentUser);
            using (var db = GetDb())
            {
                try
                {
                    LstData = bll.GetAll(cycle.SelectedValue.ToInt(), ucOrgan.CheckedItemsInt, lstLevelId, FromDate, ToDate, db);
                }
                catch (Exception ex)
                {
                    LstData = null;
                    OkErrorMessage.ShowMessage(ex);
                }

            }

            if (LstData == null)
            {
                LstData = new List<SoodZian>();
            }
            Team();
        }

        /// <summary>
        /// Rebuilds lstview from LstData for the selected grouping and recomputes the net result;
        /// it reads only cached rows, apart from title lookups.
        /// </summary>
        void Team()
        {
            if (LstData == null)
            {
                return;
            }
            // ToList gives a separate list, so reassigning lstview never changes LstData and Team
            // can be rerun on the same raw rows.
            lstview = LstData.ToList();
            decimal Result;
            using (var db = GetDb())
            {
                if (rdbGroup.Checked)
                {


                    // One output row per Gorooh_ID, with debits and credits summed; the title
                    // takes one lookup per group and stays null if the group is not found.
                    var LstGorouoId = lstview.GroupBy(p=>new {Gorooh_ID =p.Gorooh_ID}).ToList();
                    var BllGroup = new GroohHesabBll(CurrentUser);
                    lstview = new List<SoodZian>();
                    foreach (var q in LstGorouoId)
                    {
                        var model = new SoodZian();
                        model.Debit = q.Sum(a => a.Debit);
                        model.Credit = q.Sum(a => a.Credit);
                        model.Kot_Title = BllGroup.GetByID(q.Key.Gorooh_ID, db)?.Title;
                        lstview.Add(model);
                    }

                }
                else
                {
                    // Kol grouping also copies the account code from the Kol record, one lookup
                    // per Kol_ID.
                    var LstGorouoId = lstview.GroupBy(p => new { p.Kol_ID }).ToList();
                    var BllKol = new KolBll(CurrentUser);
                    lstview = new List<SoodZian>();

                    foreach (var q in LstGorouoId)
                    {
                        var model = new SoodZian();
                        model.Debit = q.Sum(a => a.Debit);
                        model.Credit = q.Sum(a => a.Credit);
                        var k=BllKol.GetByID(q.Key.Kol_ID, db);
                        model.Kot_Title = k.Title;
                        model.Kol_Code = k.Code;
                        lstview.Add(model);
                    }
                }

            }

            ugrdData.DataSource = lstview;

            decimal s;
            decimal s1;

            s = lstview.Sum(p => p.Debit);
            s1 = lstview.Sum(p => p.Credit);

            // Net result is credits minus debits, e.g. Debit 1,500 and Credit 2,000 give 500,
            // while Debit 2,000 and Credit 1,500 give -500.
            Result = s1 - s;

            // A zero result, including an empty list, is shown as R.NaN instead of a number.
            txtResult.Text = (Result != 0) ? Result.ToString(true) : R.NaN;
        }

        #endregion

        #region Event

        void Exit(object sender, EventArgs e)
        {

            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Shows the date inputs only while date filtering is on, and re-queries only after a first
        /// search has filled LstData.
        /// </summary>
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            pnlControlDateReport.Visible = chkDate.Checked;
            if (chkDate.Checked)
            {
                dtpFromDate.Focus();
            }
            if (LstData != null) GetData();
        }

        /// <summary>
        /// Escape and F2 are sent to the toolbar buttons, so they act the same way a click on those
        /// buttons does.
        /// </summary>
        private void FrmLog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.Close).PerformClick();
            else if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.Search).PerformClick();
        }
        /// <summary>
        /// Switching between group and Kol grouping only regroups the cached rows, with no new
        /// query.
        /// </summary>
        private void rdb_CheckedChanged(object sender, EventArgs e)
        {
            Team();
        }

        private void rdbByKol_CheckedChanged(object sender, EventArgs e)
        {
            Team();
        }

        /// <summary>
        /// Wired only to the To date control, so a new range is applied when focus leaves it after
        /// a search.
        /// </summary>
        private void ucDate_Leave(object sender, EventArgs e)
        {
            if (LstData != null) GetData();
        }

        void Search(object sender, EventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// Each button is hidden and disabled unless a permission entry with that exact name exists
        /// and is allowed; Print is controlled by the form's own entry.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            var mahdoodiatBll = new MahdoodiatBll(CurrentUser);
            List<MahdoodiatNameIsAllowedView> mahdoodiat;
            using (var db = GetDb())
            {
                mahdoodiat = mahdoodiatBll.GetMahdoodiatView(OperationSystem.Hesabdari, db);
            }

            var MahdoodiatSearch = mahdoodiat.FirstOrDefault(p => p.Name.Equals("AccountingReport.FrmProfitCost.Item.Search!"));
            ucToolbar.Button(ButtonType.Search).Enabled = ucToolbar.Button(ButtonType.Search).Visible = MahdoodiatSearch != null && MahdoodiatSearch.IsAllowed;

            var MahdoodiatPrint = mahdoodiat.FirstOrDefault(p => p.Name.Equals("AccountingReport.FrmProfitCost!"));
            ucToolbar.Button(ButtonType.Print).Enabled = ucToolbar.Button(ButtonType.Print).Visible = MahdoodiatPrint != null && MahdoodiatPrint.IsAllowed;

        }

        /// <summary>
        /// Permissions are applied before the automatic search so the Search button state is
        /// already set when it is clicked.
        /// </summary>
        void FrmLog_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            ucToolbar.Button(ButtonType.Search).PerformClick();
        }

        /// <summary>
        /// Level options change the ids sent to ProfitCostBll, so they re-query instead of only
        /// regrouping.
        /// </summary>
        private void rdbDetail_CheckedChanged(object sender, EventArgs e)
        {
            if (LstData != null) GetData();
        }

        private void rdbKol_CheckedChanged(object sender, EventArgs e)
        {
            if (LstData != null) GetData();
        }

        private void rdbMoen_CheckedChanged(object sender, EventArgs e)
        {
            if (LstData != null) GetData();
        }

        /// <summary>
        /// With no grouped rows yet, it runs a search first; if that still gives none, for example
        /// because no cycle is chosen, nothing is printed.
        /// </summary>
        void PrintReport(bool Manager)
        {
            if (lstview == null)
            {
                ucToolbar.Button(ButtonType.Search).PerformClick();
                if (lstview == null) return;
            }
            // Both dates are read first and reset to 0 below when the date filter is off, so the
            // report gets 0 for both in that case.
            var int1 = dtpFromDate.GetIntegerDate();
            var int2 = dtpToDate.GetIntegerDate();

            var paramReportDynmc = new Dictionary<string, object>();
            paramReportDynmc.Add("Finance_CycleId", cycle.SelectedValue.ToInt());
            paramReportDynmc.Add("Year", (cycle.SelectedValue.ToInt() > 0 ? cycle.SelectedYear.Code : 0));
            paramReportDynmc.Add("OrganIds", ucOrgan.CheckedItemsInt);
            paramReportDynmc.Add("Organizations", ucOrgan.CheckedTitleString);
            paramReportDynmc.Add("Result", txtResult.Text);
            if (chkDate.Checked)
            {
                // The format puts slashes after the fourth and sixth digits of the eight-digit
                // integer date for the caption text.
                paramReportDynmc.Add("strDate", "از تاریخ " + int1.ToString(@"0000\/00\/00") + " تا تاریخ " + int2.ToString(@"0000\/00\/00"));
            }
            else
            {
                int1 = 0;
                int2 = 0;
            }
            paramReportDynmc.Add("FromDate", int1);
            paramReportDynmc.Add("ToDate", int2);

            var setting = new ReportSettingModelView
            {
                LstParam = paramReportDynmc,
                ReportType = ReportType.AccountingReport,
                Details = new List<ReportSettingDetailModelView>()
                {
                    new ReportSettingDetailModelView()
                    {
                        // The grouped rows are given to the report under this data source name,
                        // with SoodZian as the row type.
                        DataSourceName = "Sood_Zian_StructMarjaie", 
                        StructType = typeof(SoodZian),
                        LstData = lstview,

                    }
                }
            };

            // The preview opens only after the user picks a report and confirms; both forms are
            // disposed when the method ends.
            using var fSel = new FrmSelectReport(setting.ReportType, setting);
            if (fSel.ShowDialog() == DialogResult.OK)
            {
                var reportid = fSel.SelectedId;
                using var rp = new FrmReportPreview(reportid, setting);
                rp.ShowDialog();
            }
        }

        private void Print(object sender, EventArgs e)
        {
            PrintReport(true);
        }
        
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: Detail level and group grouping start checked, and the date panel
        /// starts hidden until chkDate is checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProfitCost));
            this.grpResult = new GroupBox();
            this.tlpResult = new TableLayoutPanel();
            this.txtResult = new sTextBox();
            this.lblResult = new Label();
            this.grpFilter = new GroupBox();
            this.ucOrgan = new ucOrganization_CheckedListBox();
            this.cycle = new ucFinance_CycleProperty();
            this.pnlControlDateReport = new TableLayoutPanel();
            this.lblFromDate = new Label();
            this.lblToDate = new Label();
            this.dtpFromDate = new ucDate();
            this.dtpToDate = new ucDate();
            this.chkDate = new sCheckBox();
            this.grpLevel = new GroupBox();
            this.rdbMoen = new sRadioButton();
            this.rdbKol = new sRadioButton();
            this.rdbDetail = new sRadioButton();
            this.grpGroupBy = new GroupBox();
            this.rdbGroup = new sRadioButton();
            this.rdbByKol = new sRadioButton();
            this.lblSpare1 = new Label();
            this.lblSpare2 = new Label();
            this.ugrdData = new ucGridJanusProperty();
            this.ucToolbar = new ucToolbarProperty();
            this.grpResult.SuspendLayout();
            this.tlpResult.SuspendLayout();
            this.grpFilter.SuspendLayout();
            this.pnlControlDateReport.SuspendLayout();
            this.grpLevel.SuspendLayout();
            this.grpGroupBy.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpResult
            // 
            this.grpResult.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpResult.Controls.Add(this.tlpResult);
            this.grpResult.Location = new Point(3, 529);
            this.grpResult.Name = "grpResult";
            this.grpResult.Size = new Size(783, 50);
            this.grpResult.TabIndex = 54;
            this.grpResult.TabStop = false;
            // 
            // tlpResult
            // 
            this.tlpResult.ColumnCount = 3;
            this.tlpResult.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpResult.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tlpResult.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tlpResult.Controls.Add(this.txtResult, 2, 0);
            this.tlpResult.Controls.Add(this.lblResult, 1, 0);
            this.tlpResult.Dock = DockStyle.Fill;
            this.tlpResult.Location = new Point(3, 19);
            this.tlpResult.Name = "tlpResult";
            this.tlpResult.RowCount = 1;
            this.tlpResult.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.tlpResult.Size = new Size(777, 28);
            this.tlpResult.TabIndex = 0;
            // 
            // txtResult
            // 
            this.txtResult.DisabledReplacePersianChar = false;
            this.txtResult.Dock = DockStyle.Fill;
            this.txtResult.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtResult.HelpIndex = null;
            this.txtResult.Location = new Point(1, 1);
            this.txtResult.Margin = new Padding(1);
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.RightToLeft = RightToLeft.Yes;
            this.txtResult.Size = new Size(198, 26);
            this.txtResult.TabIndex = 2;
            this.txtResult.TabStop = false;
            this.txtResult.Tag = "TextBox";
            this.txtResult.TextAlign = HorizontalAlignment.Right;
            this.txtResult.ValidationCheck = ValidationStates.Decimal;
            this.txtResult.WaterMark = "";
            // 
            // lblResult
            // 
            this.lblResult.Dock = DockStyle.Fill;
            this.lblResult.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblResult.Location = new Point(203, 0);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new Size(94, 35);
            this.lblResult.TabIndex = 12;
            this.lblResult.Tag = "Label";
            this.lblResult.Text = "نتیجه :";
            this.lblResult.TextAlign = ContentAlignment.MiddleRight;
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.ucOrgan);
            this.grpFilter.Controls.Add(this.cycle);
            this.grpFilter.Controls.Add(this.pnlControlDateReport);
            this.grpFilter.Controls.Add(this.chkDate);
            this.grpFilter.Controls.Add(this.grpLevel);
            this.grpFilter.Controls.Add(this.grpGroupBy);
            this.grpFilter.Dock = DockStyle.Top;
            this.grpFilter.Location = new Point(0, 0);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new Size(791, 154);
            this.grpFilter.TabIndex = 1;
            this.grpFilter.TabStop = false;
            // 
            // ucOrgan
            // 
            this.ucOrgan.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ucOrgan.Changed = false;
            this.ucOrgan.CheckedItemsInt = (List<int>)resources.GetObject("ucOrgan.CheckedItemsInt");
            this.ucOrgan.CheckedItemsString = "";
            this.ucOrgan.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucOrgan.Location = new Point(7, 19);
            this.ucOrgan.Margin = new Padding(0);
            this.ucOrgan.Name = "ucOrgan";
            this.ucOrgan.RightToLeft = RightToLeft.Yes;
            this.ucOrgan.Size = new Size(218, 126);
            this.ucOrgan.TabIndex = 40;
            this.ucOrgan.Title = "سازمان ها";
            // 
            // cycle
            // 
            this.cycle.AddBlankRow = true;
            this.cycle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cycle.Changed = false;
            this.cycle.DisplayMember = "";
            this.cycle.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.cycle.LableText = "سال مالی";
            this.cycle.Location = new Point(445, 20);
            this.cycle.lstColumnsSize = new int[] { 100 };
            this.cycle.Margin = new Padding(0);
            this.cycle.Name = "cycle";
            this.cycle.RightToLeft = RightToLeft.Yes;
            this.cycle.SelectedValue = null;
            this.cycle.SelectedYear = null;
            this.cycle.Size = new Size(310, 31);
            this.cycle.TabIndex = 39;
            // 
            // pnlControlDateReport
            // 
            this.pnlControlDateReport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pnlControlDateReport.ColumnCount = 4;
            this.pnlControlDateReport.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.55814F));
            this.pnlControlDateReport.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 32.94392F));
            this.pnlControlDateReport.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.813084F));
            this.pnlControlDateReport.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45.09346F));
            this.pnlControlDateReport.Controls.Add(this.lblFromDate, 0, 0);
            this.pnlControlDateReport.Controls.Add(this.lblToDate, 2, 0);
            this.pnlControlDateReport.Controls.Add(this.dtpFromDate, 1, 0);
            this.pnlControlDateReport.Controls.Add(this.dtpToDate, 3, 0);
            this.pnlControlDateReport.Location = new Point(237, 60);
            this.pnlControlDateReport.Name = "pnlControlDateReport";
            this.pnlControlDateReport.RowCount = 1;
            this.pnlControlDateReport.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.pnlControlDateReport.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.pnlControlDateReport.Size = new Size(407, 34);
            this.pnlControlDateReport.TabIndex = 3;
            this.pnlControlDateReport.Visible = false;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Dock = DockStyle.Fill;
            this.lblFromDate.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblFromDate.Location = new Point(360, 0);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new Size(44, 34);
            this.lblFromDate.TabIndex = 5;
            this.lblFromDate.Tag = "Label";
            this.lblFromDate.Text = "از تاریخ";
            this.lblFromDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblToDate
            // 
            this.lblToDate.Dock = DockStyle.Fill;
            this.lblToDate.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblToDate.Location = new Point(188, 0);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new Size(33, 34);
            this.lblToDate.TabIndex = 9;
            this.lblToDate.Tag = "Label";
            this.lblToDate.Text = "تا تاریخ";
            this.lblToDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.BackColor = Color.LightSlateGray;
            this.dtpFromDate.Changed = false;
            this.dtpFromDate.Cursor = Cursors.IBeam;
            this.dtpFromDate.ErrorColor = Color.FromArgb(255, 0, 0);
            this.dtpFromDate.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.dtpFromDate.Location = new Point(227, 3);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Padding = new Padding(1);
            this.dtpFromDate.RightToLeft = RightToLeft.Yes;
            this.dtpFromDate.Size = new Size(127, 26);
            this.dtpFromDate.TabIndex = 0;
            this.dtpFromDate.Tag = "TextBox";
            // 
            // dtpToDate
            // 
            this.dtpToDate.BackColor = Color.LightSlateGray;
            this.dtpToDate.Changed = false;
            this.dtpToDate.Cursor = Cursors.IBeam;
            this.dtpToDate.ErrorColor = Color.FromArgb(255, 0, 0);
            this.dtpToDate.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.dtpToDate.Location = new Point(49, 3);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Padding = new Padding(1);
            this.dtpToDate.RightToLeft = RightToLeft.Yes;
            this.dtpToDate.Size = new Size(133, 26);
            this.dtpToDate.TabIndex = 1;
            this.dtpToDate.Tag = "TextBox";
            this.dtpToDate.Leave += new EventHandler(this.ucDate_Leave);
            // 
            // chkDate
            // 
            this.chkDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkDate.CheckedVisibleControl = null;
            this.chkDate.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.chkDate.Location = new Point(642, 65);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new Size(130, 26);
            this.chkDate.TabIndex = 2;
            this.chkDate.Tag = "Label";
            this.chkDate.Text = "بر اساس تاریخ";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new EventHandler(this.chkDate_CheckedChanged);
            // 
            // grpLevel
            // 
            this.grpLevel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.grpLevel.Controls.Add(this.rdbMoen);
            this.grpLevel.Controls.Add(this.rdbKol);
            this.grpLevel.Controls.Add(this.rdbDetail);
            this.grpLevel.Location = new Point(246, 97);
            this.grpLevel.Name = "grpLevel";
            this.grpLevel.Size = new Size(362, 46);
            this.grpLevel.TabIndex = 1;
            this.grpLevel.TabStop = false;
            // 
            // rdbMoen
            // 
            this.rdbMoen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rdbMoen.Location = new Point(0, 20);
            this.rdbMoen.Name = "rdbMoen";
            this.rdbMoen.Size = new Size(100, 20);
            this.rdbMoen.TabIndex = 3;
            this.rdbMoen.Tag = "Label";
            this.rdbMoen.Text = "معین";
            this.rdbMoen.UseVisualStyleBackColor = true;
            this.rdbMoen.CheckedChanged += new EventHandler(this.rdbMoen_CheckedChanged);
            // 
            // rdbKol
            // 
            this.rdbKol.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rdbKol.Location = new Point(123, 20);
            this.rdbKol.Name = "rdbKol";
            this.rdbKol.Size = new Size(90, 20);
            this.rdbKol.TabIndex = 2;
            this.rdbKol.Tag = "Label";
            this.rdbKol.Text = "کل";
            this.rdbKol.UseVisualStyleBackColor = true;
            this.rdbKol.CheckedChanged += new EventHandler(this.rdbKol_CheckedChanged);
            // 
            // rdbDetail
            // 
            this.rdbDetail.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rdbDetail.Checked = true;
            this.rdbDetail.Location = new Point(219, 20);
            this.rdbDetail.Name = "rdbDetail";
            this.rdbDetail.Size = new Size(137, 20);
            this.rdbDetail.TabIndex = 1;
            this.rdbDetail.TabStop = true;
            this.rdbDetail.Tag = "Label";
            this.rdbDetail.Text = "کل و معین";
            this.rdbDetail.UseVisualStyleBackColor = true;
            this.rdbDetail.CheckedChanged += new EventHandler(this.rdbDetail_CheckedChanged);
            // 
            // grpGroupBy
            // 
            this.grpGroupBy.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.grpGroupBy.Controls.Add(this.rdbGroup);
            this.grpGroupBy.Controls.Add(this.rdbByKol);
            this.grpGroupBy.Location = new Point(614, 97);
            this.grpGroupBy.Name = "grpGroupBy";
            this.grpGroupBy.Size = new Size(163, 46);
            this.grpGroupBy.TabIndex = 0;
            this.grpGroupBy.TabStop = false;
            this.grpGroupBy.Text = "گروه بندی";
            // 
            // rdbGroup
            // 
            this.rdbGroup.Checked = true;
            this.rdbGroup.Location = new Point(84, 20);
            this.rdbGroup.Name = "rdbGroup";
            this.rdbGroup.Size = new Size(70, 20);
            this.rdbGroup.TabIndex = 0;
            this.rdbGroup.TabStop = true;
            this.rdbGroup.Tag = "Label";
            this.rdbGroup.Text = "گروه";
            this.rdbGroup.UseVisualStyleBackColor = true;
            this.rdbGroup.CheckedChanged += new EventHandler(this.rdb_CheckedChanged);
            // 
            // rdbByKol
            // 
            this.rdbByKol.Location = new Point(13, 20);
            this.rdbByKol.Name = "rdbByKol";
            this.rdbByKol.Size = new Size(51, 20);
            this.rdbByKol.TabIndex = 1;
            this.rdbByKol.Tag = "Label";
            this.rdbByKol.Text = "کل";
            this.rdbByKol.UseVisualStyleBackColor = true;
            this.rdbByKol.CheckedChanged += new EventHandler(this.rdbByKol_CheckedChanged);
            // 
            // lblSpare1
            // 
            this.lblSpare1.Location = new Point(0, 0);
            this.lblSpare1.Name = "lblSpare1";
            this.lblSpare1.Size = new Size(100, 23);
            this.lblSpare1.TabIndex = 0;
            // 
            // lblSpare2
            // 
            this.lblSpare2.Location = new Point(0, 0);
            this.lblSpare2.Name = "lblSpare2";
            this.lblSpare2.Size = new Size(100, 23);
            this.lblSpare2.TabIndex = 0;
            // 
            // ugrdData
            // 
            this.ugrdData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ugrdData.Changed = false;
            this.ugrdData.DataSource = null;
            this.ugrdData.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ugrdData.Location = new Point(3, 161);
            this.ugrdData.Margin = new Padding(3, 5, 3, 5);
            this.ugrdData.Name = "ugrdData";
            this.ugrdData.NextControlForSendingFocuse = null;
            this.ugrdData.PrintSettings = null;
            this.ugrdData.RightToLeft = RightToLeft.Yes;
            this.ugrdData.ShowColumnHeader = true;
            this.ugrdData.ShowFilterBar = true;
            this.ugrdData.ShowGroupBox = true;
            this.ugrdData.ShowGroupTotal = true;
            this.ugrdData.ShowLblSelectAll = false;
            this.ugrdData.ShowRowHeader = true;
            this.ugrdData.ShowToolBar = true;
            this.ugrdData.ShowTotalRow = true;
            this.ugrdData.Size = new Size(783, 360);
            this.ugrdData.TabIndex = 85;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = DockStyle.Bottom;
            this.ucToolbar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucToolbar.Location = new Point(0, 585);
            this.ucToolbar.Margin = new Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = RightToLeft.Yes;
            this.ucToolbar.Size = new Size(791, 34);
            this.ucToolbar.TabIndex = 86;
            // 
            // FrmProfitCost
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(791, 619);
            this.Controls.Add(this.ucToolbar);
            this.Controls.Add(this.ugrdData);
            this.Controls.Add(this.grpFilter);
            this.Controls.Add(this.grpResult);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new Size(726, 549);
            this.Name = "FrmProfitCost";
            this.Text = "سود و زیان";
            this.Load += new EventHandler(this.FrmLog_Load);
            this.KeyDown += new KeyEventHandler(this.FrmLog_KeyDown);
            this.grpResult.ResumeLayout(false);
            this.tlpResult.ResumeLayout(false);
            this.tlpResult.PerformLayout();
            this.grpFilter.ResumeLayout(false);
            this.pnlControlDateReport.ResumeLayout(false);
            this.grpLevel.ResumeLayout(false);
            this.grpGroupBy.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
