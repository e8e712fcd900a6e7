using ALSARIA.Controls;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder
{
    public partial class frmSalaryReceiptAdd_Backup : frmBaseNew
    {
        /// <summary>
        /// Builds the three-tab layout; the percent text boxes all share the same KeyDown and Leave
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSalaryReceiptAdd));
            tlpMain = new TableLayoutPanel();
            ucOrganization = new ucOrganizationProperty();
            ucFinanceCycle = new ucFinance_CycleProperty();
            lblType = new Label();
            cmbType = new sComboBox();
            grpAmounts = new GroupBox();
            grdAmounts = new ucGridJanusProperty();
            toolbarAmounts = new ucToolbarProperty();
            ucTafsiliAccount1 = new ucTafsiliProperty();
            ucTafsiliAccount2 = new ucTafsiliProperty();
            ucTafsiliAccount3 = new ucTafsiliProperty();
            ucPayerAccount = new ucTrackingCode();
            ucTafsiliAccount4 = new ucTafsiliProperty();
            grpPercentsTop = new GroupBox();
            tlpPercentsTop = new TableLayoutPanel();
            grpPercent1 = new GroupBox();
            tlpPercent1 = new TableLayoutPanel();
            lblPercent1A = new Label();
            txtPercent1A = new sTextBox();
            lblPercent1B = new Label();
            txtPercent1B = new sTextBox();
            grpPercent2 = new GroupBox();
            tlpPercent2 = new TableLayoutPanel();
            lblPercent2B = new Label();
            lblPercent2A = new Label();
            txtPercent2A = new sTextBox();
            txtPercent2B = new sTextBox();
            grpPercent3 = new GroupBox();
            tlpPercent3 = new TableLayoutPanel();
            lblPercent3A = new Label();
            txtPercent3A = new sTextBox();
            grpPercentsBottom = new GroupBox();
            tlpPercentsBottom = new TableLayoutPanel();
            grpPercent4 = new GroupBox();
            tlpPercent4 = new TableLayoutPanel();
            lblPercent4A = new Label();
            lblPercent4B = new Label();
            txtPercent4A = new sTextBox();
            txtPercent4B = new sTextBox();
            grpPercent5 = new GroupBox();
            tlpPercent5 = new TableLayoutPanel();
            lblPercent5C = new Label();
            txtPercent5D = new sTextBox();
            txtPercent5C = new sTextBox();
            lblPercent5D = new Label();
            lblPercent5A = new Label();
            lblPercent5B = new Label();
            txtPercent5A = new sTextBox();
            txtPercent5B = new sTextBox();
            grpPercent6 = new GroupBox();
            tlpPercent6 = new TableLayoutPanel();
            lblPercent6A = new Label();
            lblPercent6B = new Label();
            txtPercent6A = new sTextBox();
            txtPercent6B = new sTextBox();
            lblPercent6C = new Label();
            lblPercent6D = new Label();
            txtPercent6C = new sTextBox();
            txtPercent6D = new sTextBox();
            lblTotal = new Label();
            lblStatus = new Label();
            cmbStatus = new sComboBox();
            toolbarMain = new ucToolbarProperty();
            tabSalary = new sTabPage();
            tabPageMain = new TabPage();
            tabPageList = new TabPage();
            grdList = new ucGridJanusProperty();
            toolbarList = new ucToolbarProperty();
            tabPageDetails = new TabPage();
            grdDetails = new ucGridJanusProperty();
            toolbarDetails = new ucToolbarProperty();
            tlpMain.SuspendLayout();
            grpAmounts.SuspendLayout();
            grpPercentsTop.SuspendLayout();
            tlpPercentsTop.SuspendLayout();
            grpPercent1.SuspendLayout();
            tlpPercent1.SuspendLayout();
            grpPercent2.SuspendLayout();
            tlpPercent2.SuspendLayout();
            grpPercent3.SuspendLayout();
            tlpPercent3.SuspendLayout();
            grpPercentsBottom.SuspendLayout();
            tlpPercentsBottom.SuspendLayout();
            grpPercent4.SuspendLayout();
            tlpPercent4.SuspendLayout();
            grpPercent5.SuspendLayout();
            tlpPercent5.SuspendLayout();
            grpPercent6.SuspendLayout();
            tlpPercent6.SuspendLayout();
            tabSalary.SuspendLayout();
            tabPageMain.SuspendLayout();
            tabPageList.SuspendLayout();
            tabPageDetails.SuspendLayout();
            SuspendLayout();
            // 
            // tlpMain
            // 
            tlpMain.ColumnCount = 5;
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 112f));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250f));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110f));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300f));
            tlpMain.Controls.Add(ucOrganization, 0, 1);
            tlpMain.Controls.Add(ucFinanceCycle, 0, 0);
            tlpMain.Controls.Add(lblType, 0, 2);
            tlpMain.Controls.Add(cmbType, 1, 2);
            tlpMain.Controls.Add(grpAmounts, 0, 5);
            tlpMain.Controls.Add(ucTafsiliAccount1, 3, 1);
            tlpMain.Controls.Add(ucTafsiliAccount2, 3, 2);
            tlpMain.Controls.Add(ucTafsiliAccount3, 3, 3);
            tlpMain.Controls.Add(ucPayerAccount, 3, 0);
            tlpMain.Controls.Add(ucTafsiliAccount4, 0, 4);
            tlpMain.Controls.Add(grpPercentsTop, 0, 6);
            tlpMain.Controls.Add(grpPercentsBottom, 0, 7);
            tlpMain.Controls.Add(lblTotal, 4, 5);
            tlpMain.Controls.Add(lblStatus, 0, 3);
            tlpMain.Controls.Add(cmbStatus, 1, 3);
            tlpMain.Dock = DockStyle.Fill;
            tlpMain.Location = new Point(3, 3);
            tlpMain.Name = "";
            tlpMain.RowCount = 8;
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 120f));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 190f));
            tlpMain.Size = new Size(770, 594);
            tlpMain.TabIndex = 0;
            // 
            // ucOrganization
            // 
            ucOrganization.AddBlankRow = false;
            ucOrganization.Changed = false;
            tlpMain.SetColumnSpan(ucOrganization, 2);
            ucOrganization.Dock = DockStyle.Fill;
            ucOrganization.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point);
            ucOrganization.LableText = "";
            ucOrganization.Location = new Point(412, 35);
            ucOrganization.lstColumnsSize = new int[] { 110 };
            ucOrganization.Margin = new Padding(4, 3, 4, 3);
            ucOrganization.Name = "";
            ucOrganization.RightToLeft = RightToLeft.Yes;
            ucOrganization.SelectedOrganization = null;
            ucOrganization.SelectedValue = null;
            ucOrganization.Size = new Size(354, 26);
            ucOrganization.TabIndex = 38;
            // 
            // ucFinanceCycle
            // 
            ucFinanceCycle.AddBlankRow = false;
            ucFinanceCycle.Changed = false;
            tlpMain.SetColumnSpan(ucFinanceCycle, 2);
            ucFinanceCycle.DisplayMember = "";
            ucFinanceCycle.Dock = DockStyle.Fill;
            ucFinanceCycle.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point);
            ucFinanceCycle.LableText = "";
            ucFinanceCycle.Location = new Point(412, 3);
            ucFinanceCycle.lstColumnsSize = new int[] { 110 };
            ucFinanceCycle.Margin = new Padding(4, 3, 4, 3);
            ucFinanceCycle.Name = "";
            ucFinanceCycle.RightToLeft = RightToLeft.Yes;
            ucFinanceCycle.SelectedValue = null;
            ucFinanceCycle.SelectedYear = null;
            ucFinanceCycle.Size = new Size(354, 26);
            ucFinanceCycle.TabIndex = 0;
            // 
            // lblType
            // 
            lblType.Dock = DockStyle.Fill;
            lblType.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblType.Location = new Point(661, 64);
            lblType.Name = "";
            lblType.Size = new Size(106, 32);
            lblType.TabIndex = 30;
            lblType.Tag = "";
            lblType.Text = "";
            lblType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbType
            // 
            cmbType.DisplayMember = "";
            cmbType.Dock = DockStyle.Left;
            cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbType.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            cmbType.FormattingEnabled = true;
            cmbType.Location = new Point(503, 67);
            cmbType.Name = "";
            cmbType.Size = new Size(152, 26);
            cmbType.TabIndex = 1;
            cmbType.Tag = "";
            cmbType.ValueMember = "";
            // 
            // grpAmounts
            // 
            tlpMain.SetColumnSpan(grpAmounts, 4);
            grpAmounts.Controls.Add(grdAmounts);
            grpAmounts.Controls.Add(toolbarAmounts);
            grpAmounts.Dock = DockStyle.Fill;
            grpAmounts.Location = new Point(303, 163);
            grpAmounts.Name = "";
            grpAmounts.Size = new Size(464, 118);
            grpAmounts.TabIndex = 39;
            grpAmounts.TabStop = false;
            grpAmounts.Text = "";
            // 
            // grdAmounts
            // 
            grdAmounts.Changed = false;
            grdAmounts.DataSource = null;
            grdAmounts.Dock = DockStyle.Fill;
            grdAmounts.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point);
            grdAmounts.Location = new Point(3, 51);
            grdAmounts.Margin = new Padding(4, 3, 4, 3);
            grdAmounts.Name = "";
            grdAmounts.NextControlForSendingFocuse = null;
            grdAmounts.PrintSettings = null;
            grdAmounts.RightToLeft = RightToLeft.Yes;
            grdAmounts.ShowColumnHeader = true;
            grdAmounts.ShowFilterBar = false;
            grdAmounts.ShowGroupBox = false;
            grdAmounts.ShowGroupTotal = true;
            grdAmounts.ShowLblSelectAll = true;
            grdAmounts.ShowRowHeader = true;
            grdAmounts.ShowToolBar = false;
            grdAmounts.ShowTotalRow = true;
            grdAmounts.Size = new Size(458, 64);
            grdAmounts.TabIndex = 33;
            // 
            // toolbarAmounts
            // 
            toolbarAmounts.Changed = false;
            toolbarAmounts.Dock = DockStyle.Top;
            toolbarAmounts.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point);
            toolbarAmounts.Location = new Point(3, 19);
            toolbarAmounts.Margin = new Padding(0);
            toolbarAmounts.Name = "";
            toolbarAmounts.RightToLeft = RightToLeft.Yes;
            toolbarAmounts.Size = new Size(458, 32);
            toolbarAmounts.TabIndex = 2;
            // 
            // ucTafsiliAccount1
            // 
            ucTafsiliAccount1.AI_ID_Moin = 0;
            ucTafsiliAccount1.btnText = "";
            ucTafsiliAccount1.Changed = false;
            ucTafsiliAccount1.ChangedTafsili = false;
            tlpMain.SetColumnSpan(ucTafsiliAccount1, 2);
            ucTafsiliAccount1.Dock = DockStyle.Fill;
            ucTafsiliAccount1.FC_ID = 0;
            ucTafsiliAccount1.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point);
            ucTafsiliAccount1.LabelText = "";
            ucTafsiliAccount1.lblText = "";
            ucTafsiliAccount1.Location = new Point(3, 35);
            ucTafsiliAccount1.lstColumnsSize = new int[] { 110, 80, 54 };
            ucTafsiliAccount1.MyBankAccount = null;
            ucTafsiliAccount1.MyCompany = null;
            ucTafsiliAccount1.MyCost = null;
            ucTafsiliAccount1.MyPeople = null;
            ucTafsiliAccount1.MySandoogh = null;
            ucTafsiliAccount1.MyService = null;
            ucTafsiliAccount1.MyTafsili = null;
            ucTafsiliAccount1.Name = "";
            ucTafsiliAccount1.NoeHesabPeriod = NoeHesab.BankAccount;
            ucTafsiliAccount1.NoeHesabTafsili = NoeHesab.BankAccount;
            ucTafsiliAccount1.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("");
            ucTafsiliAccount1.Pro_ID_VahedMali = 0;
            ucTafsiliAccount1.RightToLeft = RightToLeft.Yes;
            ucTafsiliAccount1.ShowRemind = false;
            ucTafsiliAccount1.Size = new Size(404, 26);
            ucTafsiliAccount1.TabIndex = 2;
            ucTafsiliAccount1.ToDate = 0;
            ucTafsiliAccount1.txtText = "";
            ucTafsiliAccount1.txtWaterMarkText = "";
            // 
            // ucTafsiliAccount2
            // 
            ucTafsiliAccount2.AI_ID_Moin = 0;
            ucTafsiliAccount2.btnText = "";
            ucTafsiliAccount2.Changed = false;
            ucTafsiliAccount2.ChangedTafsili = false;
            tlpMain.SetColumnSpan(ucTafsiliAccount2, 2);
            ucTafsiliAccount2.Dock = DockStyle.Fill;
            ucTafsiliAccount2.FC_ID = 0;
            ucTafsiliAccount2.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point);
            ucTafsiliAccount2.LabelText = "";
            ucTafsiliAccount2.lblText = "";
            ucTafsiliAccount2.Location = new Point(3, 67);
            ucTafsiliAccount2.lstColumnsSize = new int[] { 110, 80, 54 };
            ucTafsiliAccount2.MyBankAccount = null;
            ucTafsiliAccount2.MyCompany = null;
            ucTafsiliAccount2.MyCost = null;
            ucTafsiliAccount2.MyPeople = null;
            ucTafsiliAccount2.MySandoogh = null;
            ucTafsiliAccount2.MyService = null;
            ucTafsiliAccount2.MyTafsili = null;
            ucTafsiliAccount2.Name = "";
            ucTafsiliAccount2.NoeHesabPeriod = NoeHesab.People;
            ucTafsiliAccount2.NoeHesabTafsili = NoeHesab.People;
            ucTafsiliAccount2.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("");
            ucTafsiliAccount2.Pro_ID_VahedMali = 0;
            ucTafsiliAccount2.RightToLeft = RightToLeft.Yes;
            ucTafsiliAccount2.ShowRemind = false;
            ucTafsiliAccount2.Size = new Size(404, 26);
            ucTafsiliAccount2.TabIndex = 2;
            ucTafsiliAccount2.ToDate = 0;
            ucTafsiliAccount2.txtText = "";
            ucTafsiliAccount2.txtWaterMarkText = "";
            // 
            // ucTafsiliAccount3
            // 
            ucTafsiliAccount3.AI_ID_Moin = 0;
            ucTafsiliAccount3.btnText = "";
            ucTafsiliAccount3.Changed = false;
            ucTafsiliAccount3.ChangedTafsili = false;
            tlpMain.SetColumnSpan(ucTafsiliAccount3, 2);
            ucTafsiliAccount3.Dock = DockStyle.Fill;
            ucTafsiliAccount3.FC_ID = 0;
            ucTafsiliAccount3.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point);
            ucTafsiliAccount3.LabelText = "";
            ucTafsiliAccount3.lblText = "";
            ucTafsiliAccount3.Location = new Point(3, 99);
            ucTafsiliAccount3.lstColumnsSize = new int[] { 110, 80, 54 };
            ucTafsiliAccount3.MyBankAccount = null;
            ucTafsiliAccount3.MyCompany = null;
            ucTafsiliAccount3.MyCost = null;
            ucTafsiliAccount3.MyPeople = null;
            ucTafsiliAccount3.MySandoogh = null;
            ucTafsiliAccount3.MyService = null;
            ucTafsiliAccount3.MyTafsili = null;
            ucTafsiliAccount3.Name = "";
            ucTafsiliAccount3.NoeHesabPeriod = NoeHesab.People;
            ucTafsiliAccount3.NoeHesabTafsili = NoeHesab.People;
            ucTafsiliAccount3.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("");
            ucTafsiliAccount3.Pro_ID_VahedMali = 0;
            ucTafsiliAccount3.RightToLeft = RightToLeft.Yes;
            ucTafsiliAccount3.ShowRemind = false;
            ucTafsiliAccount3.Size = new Size(404, 26);
            ucTafsiliAccount3.TabIndex = 2;
            ucTafsiliAccount3.ToDate = 0;
            ucTafsiliAccount3.txtText = "";
            ucTafsiliAccount3.txtWaterMarkText = "";
            ucTafsiliAccount3.Load += new System.EventHandler(ucTafsiliAccount3_Load);
            // 
            // ucPayerAccount
            // 
            ucPayerAccount.Changed = false;
            tlpMain.SetColumnSpan(ucPayerAccount, 2);
            ucPayerAccount.Dock = DockStyle.Left;
            ucPayerAccount.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point);
            ucPayerAccount.LabelText = "";
            ucPayerAccount.Location = new Point(163, 3);
            ucPayerAccount.lstColumnsSize = new int[] { 110 };
            ucPayerAccount.Margin = new Padding(4, 3, 4, 3);
            ucPayerAccount.Mat_ID = 0L;
            ucPayerAccount.Name = "";
            ucPayerAccount.RightToLeft = RightToLeft.Yes;
            ucPayerAccount.Size = new Size(243, 26);
            ucPayerAccount.TabIndex = 40;
            ucPayerAccount.txtText = "";
            // 
            // ucTafsiliAccount4
            // 
            ucTafsiliAccount4.AI_ID_Moin = 0;
            ucTafsiliAccount4.btnText = "";
            ucTafsiliAccount4.Changed = false;
            ucTafsiliAccount4.ChangedTafsili = false;
            tlpMain.SetColumnSpan(ucTafsiliAccount4, 5);
            ucTafsiliAccount4.Dock = DockStyle.Fill;
            ucTafsiliAccount4.FC_ID = 0;
            ucTafsiliAccount4.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point);
            ucTafsiliAccount4.LabelText = "";
            ucTafsiliAccount4.lblText = "";
            ucTafsiliAccount4.Location = new Point(3, 131);
            ucTafsiliAccount4.lstColumnsSize = new int[] { 110, 100, 54 };
            ucTafsiliAccount4.MyBankAccount = null;
            ucTafsiliAccount4.MyCompany = null;
            ucTafsiliAccount4.MyCost = null;
            ucTafsiliAccount4.MyPeople = null;
            ucTafsiliAccount4.MySandoogh = null;
            ucTafsiliAccount4.MyService = null;
            ucTafsiliAccount4.MyTafsili = null;
            ucTafsiliAccount4.Name = "";
            ucTafsiliAccount4.NoeHesabPeriod = NoeHesab.People;
            ucTafsiliAccount4.NoeHesabTafsili = NoeHesab.People;
            ucTafsiliAccount4.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("");
            ucTafsiliAccount4.Pro_ID_VahedMali = 0;
            ucTafsiliAccount4.RightToLeft = RightToLeft.Yes;
            ucTafsiliAccount4.ShowRemind = false;
            ucTafsiliAccount4.Size = new Size(764, 26);
            ucTafsiliAccount4.TabIndex = 2;
            ucTafsiliAccount4.ToDate = 0;
            ucTafsiliAccount4.txtText = "";
            ucTafsiliAccount4.txtWaterMarkText = "";
            // 
            // grpPercentsTop
            // 
            tlpMain.SetColumnSpan(grpPercentsTop, 5);
            grpPercentsTop.Controls.Add(tlpPercentsTop);
            grpPercentsTop.Dock = DockStyle.Fill;
            grpPercentsTop.Location = new Point(3, 287);
            grpPercentsTop.Name = "";
            grpPercentsTop.Size = new Size(764, 114);
            grpPercentsTop.TabIndex = 41;
            grpPercentsTop.TabStop = false;
            grpPercentsTop.Text = "";
            // 
            // tlpPercentsTop
            // 
            tlpPercentsTop.ColumnCount = 3;
            tlpPercentsTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            tlpPercentsTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334f));
            tlpPercentsTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334f));
            tlpPercentsTop.Controls.Add(grpPercent1, 0, 0);
            tlpPercentsTop.Controls.Add(grpPercent2, 1, 0);
            tlpPercentsTop.Controls.Add(grpPercent3, 2, 0);
            tlpPercentsTop.Dock = DockStyle.Fill;
            tlpPercentsTop.Location = new Point(3, 19);
            tlpPercentsTop.Name = "";
            tlpPercentsTop.RowCount = 1;
            tlpPercentsTop.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpPercentsTop.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tlpPercentsTop.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tlpPercentsTop.Size = new Size(758, 92);
            tlpPercentsTop.TabIndex = 0;
            // 
            // grpPercent1
            // 
            grpPercent1.Controls.Add(tlpPercent1);
            grpPercent1.Location = new Point(511, 3);
            grpPercent1.Name = "";
            grpPercent1.Size = new Size(244, 86);
            grpPercent1.TabIndex = 7;
            grpPercent1.TabStop = false;
            grpPercent1.Text = "";
            // 
            // tlpPercent1
            // 
            tlpPercent1.ColumnCount = 2;
            tlpPercent1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
            tlpPercent1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlpPercent1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            tlpPercent1.Controls.Add(lblPercent1A, 0, 0);
            tlpPercent1.Controls.Add(txtPercent1A, 1, 0);
            tlpPercent1.Controls.Add(lblPercent1B, 0, 1);
            tlpPercent1.Controls.Add(txtPercent1B, 1, 1);
            tlpPercent1.Dock = DockStyle.Fill;
            tlpPercent1.Location = new Point(3, 19);
            tlpPercent1.Name = "";
            tlpPercent1.RowCount = 3;
            tlpPercent1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpPercent1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpPercent1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpPercent1.Size = new Size(238, 64);
            tlpPercent1.TabIndex = 0;
            // 
            // lblPercent1A
            // 
            lblPercent1A.Dock = DockStyle.Fill;
            lblPercent1A.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblPercent1A.Location = new Point(141, 0);
            lblPercent1A.Name = "";
            lblPercent1A.Size = new Size(94, 32);
            lblPercent1A.TabIndex = 30;
            lblPercent1A.Tag = "";
            lblPercent1A.Text = "";
            lblPercent1A.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtPercent1A
            // 
            txtPercent1A.DisabledReplacePersianChar = false;
            txtPercent1A.Dock = DockStyle.Fill;
            txtPercent1A.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtPercent1A.HelpIndex = null;
            txtPercent1A.Location = new Point(3, 3);
            txtPercent1A.Multiline = true;
            txtPercent1A.Name = "";
            txtPercent1A.RightToLeft = RightToLeft.Yes;
            txtPercent1A.Size = new Size(132, 26);
            txtPercent1A.TabIndex = 0;
            txtPercent1A.Tag = "";
            txtPercent1A.TextAlign = HorizontalAlignment.Right;
            txtPercent1A.ValidationCheck = ValidationStates.NumberRequired;
            txtPercent1A.WaterMark = "";
            txtPercent1A.KeyDown += new KeyEventHandler(PercentTextBox_KeyDown);
            txtPercent1A.Leave += new System.EventHandler(PercentTextBox_Leave);
            // 
            // lblPercent1B
            // 
            lblPercent1B.Dock = DockStyle.Fill;
            lblPercent1B.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblPercent1B.Location = new Point(141, 32);
            lblPercent1B.Name = "";
            lblPercent1B.Size = new Size(94, 32);
            lblPercent1B.TabIndex = 30;
            lblPercent1B.Tag = "";
            lblPercent1B.Text = "";
            lblPercent1B.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtPercent1B
            // 
            txtPercent1B.DisabledReplacePersianChar = false;
            txtPercent1B.Dock = DockStyle.Fill;
            txtPercent1B.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtPercent1B.HelpIndex = null;
            txtPercent1B.Location = new Point(3, 35);
            txtPercent1B.Multiline = true;
            txtPercent1B.Name = "";
            txtPercent1B.RightToLeft = RightToLeft.Yes;
            txtPercent1B.Size = new Size(132, 26);
            txtPercent1B.TabIndex = 0;
            txtPercent1B.Tag = "";
            txtPercent1B.TextAlign = HorizontalAlignment.Right;
            txtPercent1B.ValidationCheck = ValidationStates.NumberRequired;
            txtPercent1B.WaterMark = "";
            txtPercent1B.KeyDown += new KeyEventHandler(PercentTextBox_KeyDown);
            txtPercent1B.Leave += new System.EventHandler(PercentTextBox_Leave);
            // 
            // grpPercent2
            // 
            grpPercent2.Controls.Add(tlpPercent2);
            grpPercent2.Dock = DockStyle.Fill;
            grpPercent2.Location = new Point(257, 3);
            grpPercent2.Name = "";
            grpPercent2.Size = new Size(246, 86);
            grpPercent2.TabIndex = 5;
            grpPercent2.TabStop = false;
            grpPercent2.Text = "";
            // 
            // tlpPercent2
            // 
            tlpPercent2.ColumnCount = 2;
            tlpPercent2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
            tlpPercent2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlpPercent2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            tlpPercent2.Controls.Add(lblPercent2B, 0, 1);
            tlpPercent2.Controls.Add(lblPercent2A, 0, 0);
            tlpPercent2.Controls.Add(txtPercent2A, 1, 0);
            tlpPercent2.Controls.Add(txtPercent2B, 1, 1);
            tlpPercent2.Dock = DockStyle.Fill;
            tlpPercent2.Location = new Point(3, 19);
            tlpPercent2.Name = "";
            tlpPercent2.RowCount = 3;
            tlpPercent2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpPercent2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpPercent2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpPercent2.Size = new Size(240, 64);
            tlpPercent2.TabIndex = 0;
            // 
            // lblPercent2B
            // 
            lblPercent2B.Dock = DockStyle.Fill;
            lblPercent2B.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblPercent2B.Location = new Point(143, 32);
            lblPercent2B.Name = "";
            lblPercent2B.Size = new Size(94, 32);
            lblPercent2B.TabIndex = 30;
            lblPercent2B.Tag = "";
            lblPercent2B.Text = "";
            lblPercent2B.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPercent2A
            // 
            lblPercent2A.Dock = DockStyle.Fill;
            lblPercent2A.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblPercent2A.Location = new Point(143, 0);
            lblPercent2A.Name = "";
            lblPercent2A.Size = new Size(94, 32);
            lblPercent2A.TabIndex = 30;
            lblPercent2A.Tag = "";
            lblPercent2A.Text = "";
            lblPercent2A.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtPercent2A
            // 
            txtPercent2A.DisabledReplacePersianChar = false;
            txtPercent2A.Dock = DockStyle.Fill;
            txtPercent2A.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtPercent2A.HelpIndex = null;
            txtPercent2A.Location = new Point(3, 3);
            txtPercent2A.Multiline = true;
            txtPercent2A.Name = "";
            txtPercent2A.RightToLeft = RightToLeft.Yes;
            txtPercent2A.Size = new Size(134, 26);
            txtPercent2A.TabIndex = 0;
            txtPercent2A.Tag = "";
            txtPercent2A.TextAlign = HorizontalAlignment.Right;
            txtPercent2A.ValidationCheck = ValidationStates.NumberRequired;
            txtPercent2A.WaterMark = "";
            txtPercent2A.KeyDown += new KeyEventHandler(PercentTextBox_KeyDown);
            txtPercent2A.Leave += new System.EventHandler(PercentTextBox_Leave);
            // 
            // txtPercent2B
            // 
            txtPercent2B.DisabledReplacePersianChar = false;
            txtPercent2B.Dock = DockStyle.Fill;
            txtPercent2B.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtPercent2B.HelpIndex = null;
            txtPercent2B.Location = new Point(3, 35);
            txtPercent2B.Multiline = true;
            txtPercent2B.Name = "";
            txtPercent2B.RightToLeft = RightToLeft.Yes;
            txtPercent2B.Size = new Size(134, 26);
            txtPercent2B.TabIndex = 0;
            txtPercent2B.Tag = "";
            txtPercent2B.TextAlign = HorizontalAlignment.Right;
            txtPercent2B.ValidationCheck = ValidationStates.NumberRequired;
            txtPercent2B.WaterMark = "";
            txtPercent2B.KeyDown += new KeyEventHandler(PercentTextBox_KeyDown);
            txtPercent2B.Leave += new System.EventHandler(PercentTextBox_Leave);
            // 
            // grpPercent3
            // 
            grpPercent3.Controls.Add(tlpPercent3);
            grpPercent3.Dock = DockStyle.Fill;
            grpPercent3.Location = new Point(3, 3);
            grpPercent3.Name = "";
            grpPercent3.Size = new Size(248, 86);
            grpPercent3.TabIndex = 5;
            grpPercent3.TabStop = false;
            grpPercent3.Text = "";
            // 
            // tlpPercent3
            // 
            tlpPercent3.ColumnCount = 2;
            tlpPercent3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));
            tlpPercent3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlpPercent3.Controls.Add(lblPercent3A, 0, 0);
            tlpPercent3.Controls.Add(txtPercent3A, 1, 0);
            tlpPercent3.Dock = DockStyle.Fill;
            tlpPercent3.Location = new Point(3, 19);
            tlpPercent3.Name = "";
            tlpPercent3.RowCount = 3;
            tlpPercent3.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpPercent3.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpPercent3.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpPercent3.Size = new Size(242, 64);
            tlpPercent3.TabIndex = 0;
            // 
            // lblPercent3A
            // 
            lblPercent3A.Dock = DockStyle.Fill;
            lblPercent3A.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblPercent3A.Location = new Point(125, 0);
            lblPercent3A.Name = "";
            lblPercent3A.Size = new Size(114, 32);
            lblPercent3A.TabIndex = 30;
            lblPercent3A.Tag = "";
            lblPercent3A.Text = "";
            lblPercent3A.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtPercent3A
            // 
            txtPercent3A.DisabledReplacePersianChar = false;
            txtPercent3A.Dock = DockStyle.Fill;
            txtPercent3A.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtPercent3A.HelpIndex = null;
            txtPercent3A.Location = new Point(3, 3);
            txtPercent3A.Multiline = true;
            txtPercent3A.Name = "";
            txtPercent3A.RightToLeft = RightToLeft.Yes;
            txtPercent3A.Size = new Size(116, 26);
            txtPercent3A.TabIndex = 0;
            txtPercent3A.Tag = "";
            txtPercent3A.TextAlign = HorizontalAlignment.Right;
            txtPercent3A.ValidationCheck = ValidationStates.NumberRequired;
            txtPercent3A.WaterMark = "";
            txtPercent3A.KeyDown += new KeyEventHandler(PercentTextBox_KeyDown);
            txtPercent3A.Leave += new System.EventHandler(PercentTextBox_Leave);
            // 
            // grpPercentsBottom
            // 
            tlpMain.SetColumnSpan(grpPercentsBottom, 5);
            grpPercentsBottom.Controls.Add(tlpPercentsBottom);
            grpPercentsBottom.Dock = DockStyle.Fill;
            grpPercentsBottom.Location = new Point(3, 407);
            grpPercentsBottom.Name = "";
            grpPercentsBottom.Size = new Size(764, 184);
            grpPercentsBottom.TabIndex = 42;
            grpPercentsBottom.TabStop = false;
            grpPercentsBottom.Text = "";
            // 
            // tlpPercentsBottom
            // 
            tlpPercentsBottom.ColumnCount = 3;
            tlpPercentsBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            tlpPercentsBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334f));
            tlpPercentsBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334f));
            tlpPercentsBottom.Controls.Add(grpPercent4, 0, 0);
            tlpPercentsBottom.Controls.Add(grpPercent5, 1, 0);
            tlpPercentsBottom.Controls.Add(grpPercent6, 2, 0);
            tlpPercentsBottom.Dock = DockStyle.Fill;
            tlpPercentsBottom.Location = new Point(3, 19);
            tlpPercentsBottom.Name = "";
            tlpPercentsBottom.RowCount = 1;
            tlpPercentsBottom.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpPercentsBottom.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tlpPercentsBottom.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tlpPercentsBottom.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tlpPercentsBottom.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tlpPercentsBottom.Size = new Size(758, 162);
            tlpPercentsBottom.TabIndex = 0;
            // 
            // grpPercent4
            // 
            grpPercent4.Controls.Add(tlpPercent4);
            grpPercent4.Location = new Point(511, 3);
            grpPercent4.Name = "";
            grpPercent4.Size = new Size(244, 90);
            grpPercent4.TabIndex = 4;
            grpPercent4.TabStop = false;
            grpPercent4.Text = "";
            // 
            // tlpPercent4
            // 
            tlpPercent4.ColumnCount = 2;
            tlpPercent4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
            tlpPercent4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlpPercent4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            tlpPercent4.Controls.Add(lblPercent4A, 0, 0);
            tlpPercent4.Controls.Add(lblPercent4B, 0, 1);
            tlpPercent4.Controls.Add(txtPercent4A, 1, 0);
            tlpPercent4.Controls.Add(txtPercent4B, 1, 1);
            tlpPercent4.Dock = DockStyle.Fill;
            tlpPercent4.Location = new Point(3, 19);
            tlpPercent4.Name = "";
            tlpPercent4.RowCount = 3;
            tlpPercent4.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpPercent4.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpPercent4.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpPercent4.Size = new Size(238, 68);
            tlpPercent4.TabIndex = 0;
            // 
            // lblPercent4A
            // 
            lblPercent4A.Dock = DockStyle.Fill;
            lblPercent4A.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblPercent4A.Location = new Point(141, 0);
            lblPercent4A.Name = "";
            lblPercent4A.Size = new Size(94, 32);
            lblPercent4A.TabIndex = 30;
            lblPercent4A.Tag = "";
            lblPercent4A.Text = "";
            lblPercent4A.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPercent4B
            // 
            lblPercent4B.Dock = DockStyle.Fill;
            lblPercent4B.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblPercent4B.Location = new Point(141, 32);
            lblPercent4B.Name = "";
            lblPercent4B.Size = new Size(94, 32);
            lblPercent4B.TabIndex = 30;
            lblPercent4B.Tag = "";
            lblPercent4B.Text = "";
            lblPercent4B.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtPercent4A
            // 
            txtPercent4A.DisabledReplacePersianChar = false;
            txtPercent4A.Dock = DockStyle.Fill;
            txtPercent4A.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtPercent4A.HelpIndex = null;
            txtPercent4A.Location = new Point(3, 3);
            txtPercent4A.Multiline = true;
            txtPercent4A.Name = "";
            txtPercent4A.RightToLeft = RightToLeft.Yes;
            txtPercent4A.Size = new Size(132, 26);
            txtPercent4A.TabIndex = 0;
            txtPercent4A.Tag = "";
            txtPercent4A.TextAlign = HorizontalAlignment.Right;
            txtPercent4A.ValidationCheck = ValidationStates.NumberRequired;
            txtPercent4A.WaterMark = "";
            txtPercent4A.KeyDown += new KeyEventHandler(PercentTextBox_KeyDown);
            txtPercent4A.Leave += new System.EventHandler(PercentTextBox_Leave);
            // 
            // txtPercent4B
            // 
            txtPercent4B.DisabledReplacePersianChar = false;
            txtPercent4B.Dock = DockStyle.Fill;
            txtPercent4B.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtPercent4B.HelpIndex = null;
            txtPercent4B.Location = new Point(3, 35);
            txtPercent4B.Multiline = true;
            txtPercent4B.Name = "";
            txtPercent4B.RightToLeft = RightToLeft.Yes;
            txtPercent4B.Size = new Size(132, 26);
            txtPercent4B.TabIndex = 0;
            txtPercent4B.Tag = "";
            txtPercent4B.TextAlign = HorizontalAlignment.Right;
            txtPercent4B.ValidationCheck = ValidationStates.NumberRequired;
            txtPercent4B.WaterMark = "";
            txtPercent4B.KeyDown += new KeyEventHandler(PercentTextBox_KeyDown);
            txtPercent4B.Leave += new System.EventHandler(PercentTextBox_Leave);
            // 
            // grpPercent5
            // 
            grpPercent5.Controls.Add(tlpPercent5);
            grpPercent5.Dock = DockStyle.Fill;
            grpPercent5.Location = new Point(257, 3);
            grpPercent5.Name = "";
            grpPercent5.Size = new Size(246, 156);
            grpPercent5.TabIndex = 4;
            grpPercent5.TabStop = false;
            grpPercent5.Text = "";
            // 
            // tlpPercent5
            // 
            tlpPercent5.ColumnCount = 2;
            tlpPercent5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110f));
            tlpPercent5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlpPercent5.Controls.Add(lblPercent5C, 0, 2);
            tlpPercent5.Controls.Add(txtPercent5D, 1, 3);
            tlpPercent5.Controls.Add(txtPercent5C, 1, 2);
            tlpPercent5.Controls.Add(lblPercent5D, 0, 3);
            tlpPercent5.Controls.Add(lblPercent5A, 0, 0);
            tlpPercent5.Controls.Add(lblPercent5B, 0, 1);
            tlpPercent5.Controls.Add(txtPercent5A, 1, 0);
            tlpPercent5.Controls.Add(txtPercent5B, 1, 1);
            tlpPercent5.Dock = DockStyle.Fill;
            tlpPercent5.Location = new Point(3, 19);
            tlpPercent5.Name = "";
            tlpPercent5.RowCount = 5;
            tlpPercent5.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpPercent5.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpPercent5.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpPercent5.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpPercent5.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpPercent5.Size = new Size(240, 134);
            tlpPercent5.TabIndex = 0;
            // 
            // lblPercent5C
            // 
            lblPercent5C.Dock = DockStyle.Fill;
            lblPercent5C.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblPercent5C.Location = new Point(133, 64);
            lblPercent5C.Name = "";
            lblPercent5C.Size = new Size(104, 32);
            lblPercent5C.TabIndex = 30;
            lblPercent5C.Tag = "";
            lblPercent5C.Text = "";
            lblPercent5C.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtPercent5D
            // 
            txtPercent5D.DisabledReplacePersianChar = false;
            txtPercent5D.Dock = DockStyle.Fill;
            txtPercent5D.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtPercent5D.HelpIndex = null;
            txtPercent5D.Location = new Point(3, 99);
            txtPercent5D.Multiline = true;
            txtPercent5D.Name = "";
            txtPercent5D.RightToLeft = RightToLeft.Yes;
            txtPercent5D.Size = new Size(124, 26);
            txtPercent5D.TabIndex = 0;
            txtPercent5D.Tag = "";
            txtPercent5D.TextAlign = HorizontalAlignment.Right;
            txtPercent5D.ValidationCheck = ValidationStates.NumberRequired;
            txtPercent5D.WaterMark = "";
            txtPercent5D.KeyDown += new KeyEventHandler(PercentTextBox_KeyDown);
            txtPercent5D.Leave += new System.EventHandler(PercentTextBox_Leave);
            // 
            // txtPercent5C
            // 
            txtPercent5C.DisabledReplacePersianChar = false;
            txtPercent5C.Dock = DockStyle.Fill;
            txtPercent5C.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtPercent5C.HelpIndex = null;
            txtPercent5C.Location = new Point(3, 67);
            txtPercent5C.Multiline = true;
            txtPercent5C.Name = "";
            txtPercent5C.RightToLeft = RightToLeft.Yes;
            txtPercent5C.Size = new Size(124, 26);
            txtPercent5C.TabIndex = 0;
            txtPercent5C.Tag = "";
            txtPercent5C.TextAlign = HorizontalAlignment.Right;
            txtPercent5C.ValidationCheck = ValidationStates.NumberRequired;
            txtPercent5C.WaterMark = "";
            txtPercent5C.KeyDown += new KeyEventHandler(PercentTextBox_KeyDown);
            txtPercent5C.Leave += new System.EventHandler(PercentTextBox_Leave);
            // 
            // lblPercent5D
            // 
            lblPercent5D.Dock = DockStyle.Fill;
            lblPercent5D.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblPercent5D.Location = new Point(133, 96);
            lblPercent5D.Name = "";
            lblPercent5D.Size = new Size(104, 32);
            lblPercent5D.TabIndex = 30;
            lblPercent5D.Tag = "";
            lblPercent5D.Text = "";
            lblPercent5D.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPercent5A
            // 
            lblPercent5A.Dock = DockStyle.Fill;
            lblPercent5A.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblPercent5A.Location = new Point(133, 0);
            lblPercent5A.Name = "";
            lblPercent5A.Size = new Size(104, 32);
            lblPercent5A.TabIndex = 30;
            lblPercent5A.Tag = "";
            lblPercent5A.Text = "";
            lblPercent5A.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPercent5B
            // 
            lblPercent5B.Dock = DockStyle.Fill;
            lblPercent5B.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblPercent5B.Location = new Point(133, 32);
            lblPercent5B.Name = "";
            lblPercent5B.Size = new Size(104, 32);
            lblPercent5B.TabIndex = 30;
            lblPercent5B.Tag = "";
            lblPercent5B.Text = "";
            lblPercent5B.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtPercent5A
            // 
            txtPercent5A.DisabledReplacePersianChar = false;
            txtPercent5A.Dock = DockStyle.Fill;
            txtPercent5A.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtPercent5A.HelpIndex = null;
            txtPercent5A.Location = new Point(3, 3);
            txtPercent5A.Multiline = true;
            txtPercent5A.Name = "";
            txtPercent5A.RightToLeft = RightToLeft.Yes;
            txtPercent5A.Size = new Size(124, 26);
            txtPercent5A.TabIndex = 0;
            txtPercent5A.Tag = "";
            txtPercent5A.TextAlign = HorizontalAlignment.Right;
            txtPercent5A.ValidationCheck = ValidationStates.NumberRequired;
            txtPercent5A.WaterMark = "";
            txtPercent5A.KeyDown += new KeyEventHandler(PercentTextBox_KeyDown);
            txtPercent5A.Leave += new System.EventHandler(PercentTextBox_Leave);
            // 
            // txtPercent5B
            // 
            txtPercent5B.DisabledReplacePersianChar = false;
            txtPercent5B.Dock = DockStyle.Fill;
            txtPercent5B.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtPercent5B.HelpIndex = null;
            txtPercent5B.Location = new Point(3, 35);
            txtPercent5B.Multiline = true;
            txtPercent5B.Name = "";
            txtPercent5B.RightToLeft = RightToLeft.Yes;
            txtPercent5B.Size = new Size(124, 26);
            txtPercent5B.TabIndex = 0;
            txtPercent5B.Tag = "";
            txtPercent5B.TextAlign = HorizontalAlignment.Right;
            txtPercent5B.ValidationCheck = ValidationStates.NumberRequired;
            txtPercent5B.WaterMark = "";
            txtPercent5B.KeyDown += new KeyEventHandler(PercentTextBox_KeyDown);
            txtPercent5B.Leave += new System.EventHandler(PercentTextBox_Leave);
            // 
            // grpPercent6
            // 
            grpPercent6.Controls.Add(tlpPercent6);
            grpPercent6.Dock = DockStyle.Fill;
            grpPercent6.Location = new Point(3, 3);
            grpPercent6.Name = "";
            grpPercent6.Size = new Size(248, 156);
            grpPercent6.TabIndex = 4;
            grpPercent6.TabStop = false;
            grpPercent6.Text = "";
            // 
            // tlpPercent6
            // 
            tlpPercent6.ColumnCount = 2;
            tlpPercent6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
            tlpPercent6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlpPercent6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            tlpPercent6.Controls.Add(lblPercent6A, 0, 0);
            tlpPercent6.Controls.Add(lblPercent6B, 0, 1);
            tlpPercent6.Controls.Add(txtPercent6A, 1, 0);
            tlpPercent6.Controls.Add(txtPercent6B, 1, 1);
            tlpPercent6.Controls.Add(lblPercent6C, 0, 2);
            tlpPercent6.Controls.Add(lblPercent6D, 0, 3);
            tlpPercent6.Controls.Add(txtPercent6C, 1, 2);
            tlpPercent6.Controls.Add(txtPercent6D, 1, 3);
            tlpPercent6.Dock = DockStyle.Fill;
            tlpPercent6.Location = new Point(3, 19);
            tlpPercent6.Name = "";
            tlpPercent6.RowCount = 5;
            tlpPercent6.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpPercent6.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpPercent6.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpPercent6.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpPercent6.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpPercent6.Size = new Size(242, 134);
            tlpPercent6.TabIndex = 0;
            // 
            // lblPercent6A
            // 
            lblPercent6A.Dock = DockStyle.Fill;
            lblPercent6A.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblPercent6A.Location = new Point(145, 0);
            lblPercent6A.Name = "";
            lblPercent6A.Size = new Size(94, 32);
            lblPercent6A.TabIndex = 30;
            lblPercent6A.Tag = "";
            lblPercent6A.Text = "";
            lblPercent6A.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPercent6B
            // 
            lblPercent6B.Dock = DockStyle.Fill;
            lblPercent6B.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblPercent6B.Location = new Point(145, 32);
            lblPercent6B.Name = "";
            lblPercent6B.Size = new Size(94, 32);
            lblPercent6B.TabIndex = 30;
            lblPercent6B.Tag = "";
            lblPercent6B.Text = "";
            lblPercent6B.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtPercent6A
            // 
            txtPercent6A.DisabledReplacePersianChar = false;
            txtPercent6A.Dock = DockStyle.Fill;
            txtPercent6A.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtPercent6A.HelpIndex = null;
            txtPercent6A.Location = new Point(3, 3);
            txtPercent6A.Multiline = true;
            txtPercent6A.Name = "";
            txtPercent6A.RightToLeft = RightToLeft.Yes;
            txtPercent6A.Size = new Size(136, 26);
            txtPercent6A.TabIndex = 0;
            txtPercent6A.Tag = "";
            txtPercent6A.TextAlign = HorizontalAlignment.Right;
            txtPercent6A.ValidationCheck = ValidationStates.NumberRequired;
            txtPercent6A.WaterMark = "";
            txtPercent6A.KeyDown += new KeyEventHandler(PercentTextBox_KeyDown);
            txtPercent6A.Leave += new System.EventHandler(PercentTextBox_Leave);
            // 
            // txtPercent6B
            // 
            txtPercent6B.DisabledReplacePersianChar = false;
            txtPercent6B.Dock = DockStyle.Fill;
            txtPercent6B.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtPercent6B.HelpIndex = null;
            txtPercent6B.Location = new Point(3, 35);
            txtPercent6B.Multiline = true;
            txtPercent6B.Name = "";
            txtPercent6B.RightToLeft = RightToLeft.Yes;
            txtPercent6B.Size = new Size(136, 26);
            txtPercent6B.TabIndex = 0;
            txtPercent6B.Tag = "";
            txtPercent6B.TextAlign = HorizontalAlignment.Right;
            txtPercent6B.ValidationCheck = ValidationStates.NumberRequired;
            txtPercent6B.WaterMark = "";
            txtPercent6B.KeyDown += new KeyEventHandler(PercentTextBox_KeyDown);
            txtPercent6B.Leave += new System.EventHandler(PercentTextBox_Leave);
            // 
            // lblPercent6C
            // 
            lblPercent6C.Dock = DockStyle.Fill;
            lblPercent6C.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblPercent6C.Location = new Point(145, 64);
            lblPercent6C.Name = "";
            lblPercent6C.Size = new Size(94, 32);
            lblPercent6C.TabIndex = 30;
            lblPercent6C.Tag = "";
            lblPercent6C.Text = "";
            lblPercent6C.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPercent6D
            // 
            lblPercent6D.Dock = DockStyle.Fill;
            lblPercent6D.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblPercent6D.Location = new Point(145, 96);
            lblPercent6D.Name = "";
            lblPercent6D.Size = new Size(94, 32);
            lblPercent6D.TabIndex = 30;
            lblPercent6D.Tag = "";
            lblPercent6D.Text = "";
            lblPercent6D.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtPercent6C
            // 
            txtPercent6C.DisabledReplacePersianChar = false;
            txtPercent6C.Dock = DockStyle.Fill;
            txtPercent6C.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtPercent6C.HelpIndex = null;
            txtPercent6C.Location = new Point(3, 67);
            txtPercent6C.Multiline = true;
            txtPercent6C.Name = "";
            txtPercent6C.RightToLeft = RightToLeft.Yes;
            txtPercent6C.Size = new Size(136, 26);
            txtPercent6C.TabIndex = 0;
            txtPercent6C.Tag = "";
            txtPercent6C.TextAlign = HorizontalAlignment.Right;
            txtPercent6C.ValidationCheck = ValidationStates.NumberRequired;
            txtPercent6C.WaterMark = "";
            txtPercent6C.KeyDown += new KeyEventHandler(PercentTextBox_KeyDown);
            txtPercent6C.Leave += new System.EventHandler(PercentTextBox_Leave);
            // 
            // txtPercent6D
            // 
            txtPercent6D.DisabledReplacePersianChar = false;
            txtPercent6D.Dock = DockStyle.Fill;
            txtPercent6D.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtPercent6D.HelpIndex = null;
            txtPercent6D.Location = new Point(3, 99);
            txtPercent6D.Multiline = true;
            txtPercent6D.Name = "";
            txtPercent6D.RightToLeft = RightToLeft.Yes;
            txtPercent6D.Size = new Size(136, 26);
            txtPercent6D.TabIndex = 0;
            txtPercent6D.Tag = "";
            txtPercent6D.TextAlign = HorizontalAlignment.Right;
            txtPercent6D.ValidationCheck = ValidationStates.NumberRequired;
            txtPercent6D.WaterMark = "";
            txtPercent6D.KeyDown += new KeyEventHandler(PercentTextBox_KeyDown);
            txtPercent6D.Leave += new System.EventHandler(PercentTextBox_Leave);
            // 
            // lblTotal
            // 
            lblTotal.BorderStyle = BorderStyle.Fixed3D;
            lblTotal.Dock = DockStyle.Fill;
            lblTotal.Font = new Font("", 20.25f, FontStyle.Bold, GraphicsUnit.Point);
            lblTotal.Location = new Point(3, 160);
            lblTotal.Name = "";
            lblTotal.Size = new Size(294, 124);
            lblTotal.TabIndex = 30;
            lblTotal.Tag = "";
            lblTotal.Text = "";
            lblTotal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblStatus
            // 
            lblStatus.Dock = DockStyle.Fill;
            lblStatus.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblStatus.Location = new Point(661, 96);
            lblStatus.Name = "";
            lblStatus.Size = new Size(106, 32);
            lblStatus.TabIndex = 30;
            lblStatus.Tag = "";
            lblStatus.Text = "";
            lblStatus.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbStatus
            // 
            cmbStatus.DisplayMember = "";
            cmbStatus.Dock = DockStyle.Fill;
            cmbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbStatus.Enabled = false;
            cmbStatus.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            cmbStatus.FormattingEnabled = true;
            cmbStatus.Location = new Point(411, 99);
            cmbStatus.Name = "";
            cmbStatus.Size = new Size(244, 26);
            cmbStatus.TabIndex = 1;
            cmbStatus.Tag = "";
            cmbStatus.ValueMember = "";
            // 
            // toolbarMain
            // 
            toolbarMain.Changed = false;
            toolbarMain.Dock = DockStyle.Bottom;
            toolbarMain.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point);
            toolbarMain.Location = new Point(3, 597);
            toolbarMain.Margin = new Padding(0);
            toolbarMain.Name = "";
            toolbarMain.RightToLeft = RightToLeft.Yes;
            toolbarMain.Size = new Size(770, 32);
            toolbarMain.TabIndex = 1;
            // 
            // tabSalary
            // 
            tabSalary.Controls.Add(tabPageMain);
            tabSalary.Controls.Add(tabPageList);
            tabSalary.Controls.Add(tabPageDetails);
            tabSalary.Dock = DockStyle.Fill;
            tabSalary.Location = new Point(0, 0);
            tabSalary.Name = "";
            tabSalary.RightToLeftLayout = true;
            tabSalary.SelectedIndex = 0;
            tabSalary.Size = new Size(784, 661);
            tabSalary.TabIndex = 40;
            // 
            // tabPageMain
            // 
            tabPageMain.BackColor = SystemColors.Control;
            tabPageMain.Controls.Add(tlpMain);
            tabPageMain.Controls.Add(toolbarMain);
            tabPageMain.Location = new Point(4, 25);
            tabPageMain.Name = "";
            tabPageMain.Padding = new Padding(3);
            tabPageMain.Size = new Size(776, 632);
            tabPageMain.TabIndex = 0;
            tabPageMain.Text = "";
            // 
            // tabPageList
            // 
            tabPageList.BackColor = SystemColors.Control;
            tabPageList.Controls.Add(grdList);
            tabPageList.Controls.Add(toolbarList);
            tabPageList.Location = new Point(4, 25);
            tabPageList.Name = "";
            tabPageList.Padding = new Padding(3);
            tabPageList.Size = new Size(776, 632);
            tabPageList.TabIndex = 2;
            tabPageList.Text = "";
            // 
            // grdList
            // 
            grdList.Changed = false;
            grdList.DataSource = null;
            grdList.Dock = DockStyle.Fill;
            grdList.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point);
            grdList.Location = new Point(3, 35);
            grdList.Margin = new Padding(4, 3, 4, 3);
            grdList.Name = "";
            grdList.NextControlForSendingFocuse = null;
            grdList.PrintSettings = null;
            grdList.RightToLeft = RightToLeft.Yes;
            grdList.ShowColumnHeader = true;
            grdList.ShowFilterBar = true;
            grdList.ShowGroupBox = false;
            grdList.ShowGroupTotal = false;
            grdList.ShowLblSelectAll = false;
            grdList.ShowRowHeader = true;
            grdList.ShowToolBar = false;
            grdList.ShowTotalRow = false;
            grdList.Size = new Size(770, 594);
            grdList.TabIndex = 34;
            // 
            // toolbarList
            // 
            toolbarList.Changed = false;
            toolbarList.Dock = DockStyle.Top;
            toolbarList.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point);
            toolbarList.Location = new Point(3, 3);
            toolbarList.Margin = new Padding(0);
            toolbarList.Name = "";
            toolbarList.RightToLeft = RightToLeft.Yes;
            toolbarList.Size = new Size(770, 32);
            toolbarList.TabIndex = 3;
            // 
            // tabPageDetails
            // 
            tabPageDetails.BackColor = SystemColors.Control;
            tabPageDetails.Controls.Add(grdDetails);
            tabPageDetails.Controls.Add(toolbarDetails);
            tabPageDetails.Location = new Point(4, 25);
            tabPageDetails.Name = "";
            tabPageDetails.Padding = new Padding(3);
            tabPageDetails.Size = new Size(776, 632);
            tabPageDetails.TabIndex = 3;
            tabPageDetails.Text = "";
            // 
            // grdDetails
            // 
            grdDetails.Changed = false;
            grdDetails.DataSource = null;
            grdDetails.Dock = DockStyle.Fill;
            grdDetails.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point);
            grdDetails.Location = new Point(3, 35);
            grdDetails.Margin = new Padding(4, 3, 4, 3);
            grdDetails.Name = "";
            grdDetails.NextControlForSendingFocuse = null;
            grdDetails.PrintSettings = null;
            grdDetails.RightToLeft = RightToLeft.Yes;
            grdDetails.ShowColumnHeader = true;
            grdDetails.ShowFilterBar = true;
            grdDetails.ShowGroupBox = false;
            grdDetails.ShowGroupTotal = false;
            grdDetails.ShowLblSelectAll = false;
            grdDetails.ShowRowHeader = true;
            grdDetails.ShowToolBar = false;
            grdDetails.ShowTotalRow = false;
            grdDetails.Size = new Size(770, 594);
            grdDetails.TabIndex = 33;
            // 
            // toolbarDetails
            // 
            toolbarDetails.Changed = false;
            toolbarDetails.Dock = DockStyle.Top;
            toolbarDetails.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point);
            toolbarDetails.Location = new Point(3, 3);
            toolbarDetails.Margin = new Padding(0);
            toolbarDetails.Name = "";
            toolbarDetails.RightToLeft = RightToLeft.Yes;
            toolbarDetails.Size = new Size(770, 32);
            toolbarDetails.TabIndex = 3;
            // 
            // frmSalaryReceiptAdd_Backup
            // 
            AutoScaleDimensions = new SizeF(7f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 661);
            Controls.Add(tabSalary);
            MaximizeBox = true;
            MinimizeBox = true;
            MinimumSize = new Size(750, 500);
            Name = "";
            Text = "";
            Load += new System.EventHandler(frmSalaryReceiptAdd_Backup_Load);
            KeyDown += new KeyEventHandler(frmSalaryReceiptAdd_Backup_KeyDown);
            tlpMain.ResumeLayout(false);
            grpAmounts.ResumeLayout(false);
            grpPercentsTop.ResumeLayout(false);
            tlpPercentsTop.ResumeLayout(false);
            grpPercent1.ResumeLayout(false);
            tlpPercent1.ResumeLayout(false);
            tlpPercent1.PerformLayout();
            grpPercent2.ResumeLayout(false);
            tlpPercent2.ResumeLayout(false);
            tlpPercent2.PerformLayout();
            grpPercent3.ResumeLayout(false);
            tlpPercent3.ResumeLayout(false);
            tlpPercent3.PerformLayout();
            grpPercentsBottom.ResumeLayout(false);
            tlpPercentsBottom.ResumeLayout(false);
            grpPercent4.ResumeLayout(false);
            tlpPercent4.ResumeLayout(false);
            tlpPercent4.PerformLayout();
            grpPercent5.ResumeLayout(false);
            tlpPercent5.ResumeLayout(false);
            tlpPercent5.PerformLayout();
            grpPercent6.ResumeLayout(false);
            tlpPercent6.ResumeLayout(false);
            tlpPercent6.PerformLayout();
            tabSalary.ResumeLayout(false);
            tabPageMain.ResumeLayout(false);
            tabPageList.ResumeLayout(false);
            tabPageDetails.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
