/*
 * Lists estate factors in a grid, filtered by financial cycle, organization and an optional date
 * range, and runs add, edit, delete and voucher-issue actions on the selected row. The constructor
 * binds the toolbar buttons to their click handlers and sets up the filter controls and the grid.
 * LoadData does nothing while FormShown is false, and the Shown handler makes the first call. Add,
 * edit, delete and final approve reload the whole list through LoadData when they succeed. Each
 * row action reads its row by the Mat_ID grid code of the current row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.ReportGenerator;
using ALSARIA.Resource;
using ALSARIA.Sms;
using ALSARIA.Static;
using ALSARIA.Trade.RealEstate_BLL;
using ALSARIA.Trade.RealEstate_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Codes = ALSARIA.Resource.Codes;


namespace ALSARIA.Trade.RealEstate
{
    public class frmEstateFactorView : frmBaseView
    {
        #region Fields
        private IContainer components = null;
        private ucToolbarProperty ucToolbar;
        private TableLayoutPanel tlpMain;
        private TableLayoutPanel tlpDate;
        private Label lblTo;
        private sCheckBox chkDate;
        private ucDate ucFromDate;
        private ucDate ucToDate;
        private ucGridJanusProperty ucGrid;
        private ucFinance_CycleProperty ucFinanceCycle;
        private ucOrganizationProperty ucOrganization;
        #endregion Fields

        #region Constructor
        public frmEstateFactorView()
        {
            InitializeComponent();
            #region Tool Bar
            // Each button gets a shortcut and a handler. The KeyDown handler also presses these
            // same buttons through PerformClick, so F2 and F8 both run btnAdd_Click, and F3 and F9
            // both run btnEdit_Click.
            ucToolbar.Init(new List<ToolbarButton>()
            {
                new ToolbarButton(){
                    Type = ButtonType.Add,
                    Shortcut = Codes.F8,
                    Click = btnAdd_Click},

                new ToolbarButton(){
                    Type = ButtonType.Edit,
                    Shortcut = Codes.F9,
                    Click = btnEdit_Click},

                new ToolbarButton(){
                    Type = ButtonType.Delete,
                    Shortcut = Codes.DeleteKey,
                    Click = btnDelete_Click},

                new ToolbarButton(){
                    Type = ButtonType.Refresh,
                    Shortcut = Codes.F5,
                    Click = btnRefresh_Click},
                
                new ToolbarButton(){
                    Type = ButtonType.FinalApprove,
                    Shortcut = "",
                    Click = btnFinalApprove_Click}
            }, true, "");
            #endregion Tool Bar

            // Both selectors are set up here because LoadData converts their SelectedValue to int
            // for the query.
            ucFinanceCycle.Initialize();
            ucOrganization.Initialize();

            EstateFactorBll estateFactorBll = new EstateFactorBll(CurrentUser);
            // The business object supplies both the grid layout and the column set. Handlers
            // create their own EstateFactorBll instead of keeping this one.
            ucGrid.Initialize(estateFactorBll.InitGrid(), estateFactorBll.InitGridColumnSet());
            // A double-click presses the Edit button, so it passes through the same empty-grid
            // checks as btnEdit_Click.
            ucGrid.DG.RowDoubleClick += DG_RowDoubleClick;
        }
        #endregion Constructor



        #region Methods

        private void DG_RowDoubleClick(object sender, global::Janus.Windows.GridEX.RowActionEventArgs e)
        {
            ucToolbar.Button(ButtonType.Edit).PerformClick();
        }

        //***********************************
        private void btnSendSms_Click(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null) return;
            int id = ucGrid.GetCurrentCode(Codes.Mat_ID).ToInt();
            ApplicantView applicant = (ApplicantView)ucGrid.CurrentRow();
           
            List<KeyValue> KeyValueList = new List<KeyValue>();
            KeyValueList.Add(new KeyValue() { Key = Svasin.HI_MatID, Value = id });

            frmSendCustomSms sendSmsForm = new frmSendCustomSms(SmsReferenceType.EstateFactor, applicant.Mobile, KeyValueList);
            sendSmsForm.ShowDialog();
        }

        //***********************************
        private void btnSendGroupSms_Click(object sender, EventArgs e)
        {

            // Rows count as chosen by their Selected flag, not by the grid cursor.
            var selectedApplicants = ucGrid.GetDataRows<ApplicantView>().Where(a => a.Selected);
            if (!selectedApplicants.Any())
            {
                OkErrorMessage.ShowMessage(Text_v.Msg_MustRowSelected);
                return;
            }
            List<KeyValue> KeyValueList = new List<KeyValue>();
            // The IDs are joined into one value with semicolons, so IDs 4, 7 and 9 become "4;7;9".
            KeyValueList.Add(new KeyValue() { Key = Svasin.HI_MatID, Value = string.Join(";", selectedApplicants.Select(a => a.ID.ToString()).ToArray()) });
            frmSendCustomGroupSms sendGroupSmsForm = new frmSendCustomGroupSms(SmsReferenceType.EstateFactorGroup, KeyValueList);
            sendGroupSmsForm.ShowDialog();
        }

        //*************************************
        public override void CheckMahdoodiat()
        {
        }

        //*************************************
        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmEstateFactorAdd addForm = new frmEstateFactorAdd(FormActionType.New);
            // The list reloads when the dialog returns OK or when Changed is set, so changes saved
            // before the dialog was cancelled still appear.
            if (addForm.ShowDialog() == DialogResult.OK || addForm.Changed)
            {
                LoadData();
            }
        }

        //***********************************
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ucGrid.DataSource == null || ucGrid.CurrentRow() == null) return;
            int id = ucGrid.GetCurrentCode(Codes.Mat_ID).ToInt();
            // The index is read before the reload because LoadData clears DataSource and binds a
            // new list. MoveToRowIndex restores the position by index, so it lands on whatever row
            // then holds that index.
            int rowIndex = ucGrid.CurrentRowIndex();


            frmEstateFactorAdd editForm = new frmEstateFactorAdd(FormActionType.Edit);
            // The context is open only while the record is fetched. The edit form receives the
            // loaded object.
            using (var db = GetDb())
            {
                editForm.MyObject = new EstateFactorBll(CurrentUser).GetEstateFactorByID(id, db);
            }
            if (editForm.ShowDialog() == DialogResult.OK || editForm.Changed)
            {
                LoadData();
                ucGrid.MoveToRowIndex(rowIndex);
            }
        }

        //***********************************
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ucGrid.DataSource == null || ucGrid.CurrentRow() == null) return;
            // Anything other than Yes returns before the ID is read, and no data changes.
            if (YesNoMessage.ShowMessage() != DialogResult.Yes) return;
            int id = ucGrid.GetCurrentCode(Codes.Mat_ID).ToInt();

            EstateFactorBll estateFactorBll = new EstateFactorBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // Delete runs inside a transaction. A true result commits. A false result rolls
                // back and shows LastOperationResult, and an exception rolls back and shows the
                // exception. Both failure paths return before LoadData, so the grid keeps the old
                // list.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    if (estateFactorBll.Delete(id, db))
                        transaction.Commit();
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(estateFactorBll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            LoadData();
        }

        //**************************************
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            if (!FormShown) return;
            // Both bounds stay 0 unless the date checkbox is checked. Otherwise they are read from
            // the two date controls as integer dates.
            int fromDate = 0, toDate = 0;
            if (chkDate.Checked)
            {
                fromDate = ucFromDate.GetIntegerDate();
                toDate = ucToDate.GetIntegerDate();
            }
            // The grid is cleared before the fetch, and the catch clears it again, so a failed
            // query leaves the grid empty rather than stale.
            ucGrid.DataSource = null;
            using (HesabdariDBDataContext db = GetDb())
            {
                try
                {
                    List<EstateFactorView> list = new EstateFactorBll(CurrentUser)
                            .GetListView(ucFinanceCycle.SelectedValue.ToInt(), ucOrganization.SelectedValue.ToInt(),
                            fromDate, toDate, db);
                    // IsNozooli picks the order. IDs 3, 1, 2 show as 3, 2, 1 when it is set and as
                    // 1, 2, 3 when it is not.
                    if (IsNozooli)
                        list = list.OrderByDescending(a => a.Mat_ID).ToList();
                    else
                        list = list.OrderBy(a => a.Mat_ID).ToList();
                    ucGrid.DataSource = list;
                }
                catch (Exception ex)
                {
                    ucGrid.DataSource = null;
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        //******
        private void frmEstateFactorView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            // Both bounds default to today, so checking the date box without editing the dates
            // filters to today alone.
            ucFromDate.SetIntegerDate(PersianNowDate.NowInt());
            ucToDate.SetIntegerDate(PersianNowDate.NowInt());
        }

        //***********************************
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null) return;
            // The user picks a report of the Estate_Fact type, and cancelling the picker stops
            // here. The chosen report is previewed with the current row's Mat_ID as its only
            // parameter.
            FrmSelectReport selectReportForm = new FrmSelectReport(ReportType.Estate_Fact);
            if (selectReportForm.ShowDialog() != DialogResult.OK)
                return;
            int reportId = selectReportForm.SelectedId;
            int id = ucGrid.GetCurrentCode(Codes.Mat_ID).ToInt();
            Dictionary<string, object> parameters = new();
            parameters.Add(Svasin.HI_MatID, id);
            // No data collection is passed, because default of IEnumerable is null. The report
            // receives only the name and the parameter dictionary.
            FrmReportPreview previewForm = new(reportId,default(System.Collections.IEnumerable), Svasin.Trade_Views, parameters);
            previewForm.ShowDialog();

        }

        //***********************
        private void frmEstateFactorView_KeyDown(object sender, KeyEventArgs e)
        {
            // F2, F3, Delete and F5 press the matching toolbar buttons, and Escape closes the
            // form.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbar.Button(ButtonType.Add).PerformClick(); break;
                case Keys.F3:
                    ucToolbar.Button(ButtonType.Edit).PerformClick(); break;
                case Keys.Delete:
                    ucToolbar.Button(ButtonType.Delete).PerformClick(); break;
                case Keys.F5:
                    ucToolbar.Button(ButtonType.Refresh).PerformClick(); break;
                case Keys.Escape:
                    Close(); break;
                case Keys.P:
                    if (e.Control) { }
                    break;
            }
        }

        //******************************
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            // The date controls are usable only while the checkbox is checked. Checking it also
            // moves focus to the start date.
            ucFromDate.Enabled = ucToDate.Enabled = chkDate.Checked;
            if (chkDate.Checked)
                ucFromDate.Focus();
        }

 
        //*******************************
        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void frmEstateFactorView_Shown(object sender, EventArgs e)
        {
            // The first load happens here, after the filter controls have been initialized and
            // given their values.
            LoadData();
        }

        private void btnFinalApprove_Click(object sender, EventArgs e)
        {
            if (ucGrid.CurrentRow() == null) return;
            int id = ucGrid.GetCurrentCode(Codes.Mat_ID).ToInt();
            Trade.Base.GeneralMeyhod generalMethod = new Trade.Base.GeneralMeyhod(CurrentUser);
            // The voucher is issued for the row's ID with the EstateFactor type. The grid reloads
            // only when VoucherIssue returns true.
            bool issued = generalMethod.VoucherIssue(id, NoeBargeh.EstateFactor);
            if (issued)
                LoadData();
        }
        #endregion Methods



        #region Designer
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The base class handles the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tlpMain places the financial-cycle selector in row 0 and the organization selector in
        /// row 1, and the date panel in column 2 of row 0. The grid fills row 2 across all four
        /// columns. The date controls start disabled to match the unchecked checkbox, and Load,
        /// Shown and KeyDown are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ucToolbar = new ucToolbarProperty();
            tlpMain = new TableLayoutPanel();
            ucOrganization = new ucOrganizationProperty();
            ucFinanceCycle = new ucFinance_CycleProperty();
            tlpDate = new TableLayoutPanel();
            lblTo = new Label();
            chkDate = new sCheckBox();
            ucFromDate = new ucDate();
            ucToDate = new ucDate();
            ucGrid = new ucGridJanusProperty();
            tlpMain.SuspendLayout();
            tlpDate.SuspendLayout();
            SuspendLayout();
            // 
            // ucToolbar
            // 
            ucToolbar.Changed = false;
            ucToolbar.Dock = DockStyle.Top;
            ucToolbar.Font = new Font(Control.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucToolbar.Location = new Point(0, 0);
            ucToolbar.Margin = new Padding(0);
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = RightToLeft.Yes;
            ucToolbar.Size = new Size(769, 36);
            ucToolbar.TabIndex = 44;
            // 
            // tlpMain
            // 
            tlpMain.ColumnCount = 4;
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 450F));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpMain.Controls.Add(ucOrganization, 0, 1);
            tlpMain.Controls.Add(ucFinanceCycle, 0, 0);
            tlpMain.Controls.Add(tlpDate, 2, 0);
            tlpMain.Controls.Add(ucGrid, 0, 2);
            tlpMain.Dock = DockStyle.Fill;
            tlpMain.Location = new Point(0, 36);
            tlpMain.Name = "tlpMain";
            tlpMain.RowCount = 3;
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpMain.Size = new Size(769, 514);
            tlpMain.TabIndex = 45;
            // 
            // ucOrganization
            // 
            ucOrganization.AddBlankRow = false;
            ucOrganization.Changed = false;
            tlpMain.SetColumnSpan(ucOrganization, 2);
            ucOrganization.Dock = DockStyle.Fill;
            ucOrganization.Font = new Font(Control.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucOrganization.LableText = "Organization";
            ucOrganization.Location = new Point(473, 35);
            ucOrganization.lstColumnsSize = new int[] { 100 };
            ucOrganization.Margin = new Padding(4, 3, 4, 3);
            ucOrganization.Name = "ucOrganization";
            ucOrganization.RightToLeft = RightToLeft.Yes;
            ucOrganization.SelectedOrganization = null;
            ucOrganization.SelectedValue = null;
            ucOrganization.Size = new Size(292, 26);
            ucOrganization.TabIndex = 40;
            // 
            // ucFinanceCycle
            // 
            ucFinanceCycle.AddBlankRow = false;
            ucFinanceCycle.Changed = false;
            tlpMain.SetColumnSpan(ucFinanceCycle, 2);
            ucFinanceCycle.DisplayMember = "";
            ucFinanceCycle.Dock = DockStyle.Fill;
            ucFinanceCycle.Font = new Font(Control.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucFinanceCycle.LableText = "Financial year";
            ucFinanceCycle.Location = new Point(473, 3);
            ucFinanceCycle.lstColumnsSize = new int[] { 100 };
            ucFinanceCycle.Margin = new Padding(4, 3, 4, 3);
            ucFinanceCycle.Name = "ucFinanceCycle";
            ucFinanceCycle.RightToLeft = RightToLeft.Yes;
            ucFinanceCycle.SelectedValue = null;
            ucFinanceCycle.SelectedYear = null;
            ucFinanceCycle.Size = new Size(292, 26);
            ucFinanceCycle.TabIndex = 39;
            // 
            // tlpDate
            // 
            tlpDate.ColumnCount = 4;
            tlpDate.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tlpDate.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tlpDate.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            tlpDate.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tlpDate.Controls.Add(lblTo, 2, 0);
            tlpDate.Controls.Add(chkDate, 0, 0);
            tlpDate.Controls.Add(ucFromDate, 1, 0);
            tlpDate.Controls.Add(ucToDate, 3, 0);
            tlpDate.Dock = DockStyle.Fill;
            tlpDate.Location = new Point(19, 0);
            tlpDate.Margin = new Padding(0);
            tlpDate.Name = "tlpDate";
            tlpDate.RowCount = 1;
            tlpDate.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpDate.Size = new Size(450, 32);
            tlpDate.TabIndex = 38;
            // 
            // lblTo
            // 
            lblTo.Dock = DockStyle.Fill;
            lblTo.Font = new Font(Control.DefaultFont.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblTo.Location = new Point(143, 0);
            lblTo.Name = "lblTo";
            lblTo.Size = new Size(54, 32);
            lblTo.TabIndex = 2;
            lblTo.Text = "To";
            lblTo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // chkDate
            // 
            chkDate.Dock = DockStyle.Fill;
            chkDate.Font = new Font(Control.DefaultFont.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            chkDate.Location = new Point(333, 3);
            chkDate.Name = "chkDate";
            chkDate.Size = new Size(114, 26);
            chkDate.TabIndex = 0;
            chkDate.Text = "From date";
            chkDate.UseVisualStyleBackColor = true;
            chkDate.CheckedChanged += chkDate_CheckedChanged;
            // 
            // ucFromDate
            // 
            ucFromDate.BackColor = Color.LightSlateGray;
            ucFromDate.Changed = false;
            ucFromDate.Cursor = Cursors.IBeam;
            ucFromDate.Dock = DockStyle.Fill;
            ucFromDate.Enabled = false;
            ucFromDate.ErrorColor = Color.FromArgb(255, 0, 0);
            ucFromDate.Font = new Font(Control.DefaultFont.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            ucFromDate.Location = new Point(203, 3);
            ucFromDate.Name = "ucFromDate";
            ucFromDate.Padding = new Padding(1);
            ucFromDate.RightToLeft = RightToLeft.Yes;
            ucFromDate.Size = new Size(124, 26);
            ucFromDate.TabIndex = 1;
            // 
            // ucToDate
            // 
            ucToDate.BackColor = Color.LightSlateGray;
            ucToDate.Changed = false;
            ucToDate.Cursor = Cursors.IBeam;
            ucToDate.Dock = DockStyle.Fill;
            ucToDate.Enabled = false;
            ucToDate.ErrorColor = Color.FromArgb(255, 0, 0);
            ucToDate.Font = new Font(Control.DefaultFont.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            ucToDate.Location = new Point(3, 3);
            ucToDate.Name = "ucToDate";
            ucToDate.Padding = new Padding(1);
            ucToDate.RightToLeft = RightToLeft.Yes;
            ucToDate.Size = new Size(134, 26);
            ucToDate.TabIndex = 3;
            // 
            // ucGrid
            // 
            ucGrid.Changed = false;
            tlpMain.SetColumnSpan(ucGrid, 4);
            ucGrid.DataSource = null;
            ucGrid.Dock = DockStyle.Fill;
            ucGrid.Font = new Font(Control.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucGrid.Location = new Point(4, 67);
            ucGrid.Margin = new Padding(4, 3, 4, 3);
            ucGrid.Name = "ucGrid";
            ucGrid.NextControlForSendingFocuse = null;
            ucGrid.PrintSettings = null;
            ucGrid.RightToLeft = RightToLeft.Yes;
            ucGrid.ShowColumnHeader = true;
            ucGrid.ShowFilterBar = true;
            ucGrid.ShowGroupBox = true;
            ucGrid.ShowGroupTotal = true;
            ucGrid.ShowLblSelectAll = false;
            ucGrid.ShowRowHeader = true;
            ucGrid.ShowToolBar = true;
            ucGrid.ShowTotalRow = true;
            ucGrid.Size = new Size(761, 444);
            ucGrid.TabIndex = 35;
            // 
            // frmEstateFactorView
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(769, 550);
            Controls.Add(tlpMain);
            Controls.Add(ucToolbar);
            Name = "frmEstateFactorView";
            Text = "Estate factors";
            Load += frmEstateFactorView_Load;
            Shown += frmEstateFactorView_Shown;
            KeyDown += frmEstateFactorView_KeyDown;
            tlpMain.ResumeLayout(false);
            tlpDate.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion Designer
    }
}
