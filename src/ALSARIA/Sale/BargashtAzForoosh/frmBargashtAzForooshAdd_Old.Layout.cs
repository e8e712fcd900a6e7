/*
 * Builds the return form's tabs, grids and summary fields, and wires their events, while layout is
 * suspended.
 */
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Enums;

namespace ALSARIA.Sale.BargashtAzForoosh
{
    public partial class frmBargashtAzForooshAdd_Old : frmBaseNew
    {
        /// <summary>
        /// The packing, entry-number and extra-field panels start hidden, and the packing and
        /// entry-number panels also start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBargashtAzForooshAdd));
            this.pnlMain = new Panel();
            this.tabMain = new ALSARIA.Controls.sTabPage();
            this.tabPageMain = new TabPage();
            this.tlpMain = new TableLayoutPanel();
            this.gridItems = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tlpPacking = new TableLayoutPanel();
            this.tlpPackingDetail = new TableLayoutPanel();
            this.ucPackingTafsili = new ALSARIA.UserControls.ucTafsiliProperty();
            this.txtPackingValue = new ALSARIA.Controls.sTextBox();
            this.txtPackingCount = new ALSARIA.Controls.sTextBox();
            this.chkPacking = new ALSARIA.Controls.sCheckBox();
            this.ucPaymentMethodReturn = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tlpDescription = new TableLayoutPanel();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.lblDescription = new Label();
            this.ucAutoCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.tlpEntryNumber = new TableLayoutPanel();
            this.lblEntryNumber = new Label();
            this.txtEntryNumber = new ALSARIA.Controls.sTextBox();
            this.lblDate = new Label();
            this.ucDate = new ALSARIA.UserControls.ucDateTime();
            this.tlpGridButtons = new TableLayoutPanel();
            this.btnConfirmItems = new ALSARIA.Controls.sButton();
            this.btnGridTool1 = new ALSARIA.Controls.sButton();
            this.btnAddSelectedRows = new ALSARIA.Controls.sButton();
            this.btnGridTool3 = new ALSARIA.Controls.sButton();
            this.btnSelectTedadi = new ALSARIA.Controls.sButton();
            this.grpSummary = new GroupBox();
            this.tlpSummary = new TableLayoutPanel();
            this.lblSummaryNote1 = new Label();
            this.lblSummaryNote2 = new Label();
            this.txtSummary8 = new ALSARIA.Controls.sTextBox();
            this.lblSummary8 = new Label();
            this.txtSummary7 = new ALSARIA.Controls.sTextBox();
            this.lblSummary7 = new Label();
            this.txtSummary6 = new ALSARIA.Controls.sTextBox();
            this.chkSummary = new ALSARIA.Controls.sCheckBox();
            this.txtSummary5 = new ALSARIA.Controls.sTextBox();
            this.lblSummary5 = new Label();
            this.txtSummary2 = new ALSARIA.Controls.sTextBox();
            this.lblSummary2 = new Label();
            this.lblSummary1 = new Label();
            this.txtSummary1 = new ALSARIA.Controls.sTextBox();
            this.lblSummary3 = new Label();
            this.txtSummary3 = new ALSARIA.Controls.sTextBox();
            this.txtSummary4 = new ALSARIA.Controls.sTextBox();
            this.lblSummary4 = new Label();
            this.lblEntry1 = new Label();
            this.txtEntry1 = new ALSARIA.Controls.sTextBox();
            this.lblEntry3 = new Label();
            this.txtEntry3 = new ALSARIA.Controls.sTextBox();
            this.lblEntry2 = new Label();
            this.txtEntry2 = new ALSARIA.Controls.sTextBox();
            this.grpForoosh = new GroupBox();
            this.tlpForoosh = new TableLayoutPanel();
            this.btnLoadForoosh = new ALSARIA.Controls.sButton();
            this.ucForoosh = new ALSARIA.Sale.Controls.ucForooshProperty();
            this.tabPageMore = new TabPage();
            this.tlpMore = new TableLayoutPanel();
            this.ucProject = new ALSARIA.Trade.Control.ucProjectProperty();
            this.ucContract = new ALSARIA.Trade.Control.ucContractProperty();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucTafsili2 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucTafsili1 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucTafsili3 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucTafsili4 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tlpExtra = new TableLayoutPanel();
            this.lblExtra = new Label();
            this.txtExtra = new ALSARIA.Controls.sTextBox();
            this.tabPageAttachment = new TabPage();
            this.ucAttachment = new ALSARIA.UserControls.ucAttachment();
            this.cmsOptions = new ContextMenuStrip(this.components);
            this.mnuOption1 = new ToolStripMenuItem();
            this.mnuOption2 = new ToolStripMenuItem();
            this.pnlKeys = new ALSARIA.Controls.sPanelKeys();
            this.btnKeyAction = new ALSARIA.Controls.sButton();
            this.btnOptions = new ALSARIA.Controls.sButton();
            this.btnApply = new ALSARIA.Controls.sButton();
            this.btnClose = new ALSARIA.Controls.sButton();
            this.btnSave = new ALSARIA.Controls.sButton();
            this.btnSelect = new ALSARIA.Controls.sButton();
            this.btnCancel = new ALSARIA.Controls.sButton();
            this.pnlMain.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.tlpPacking.SuspendLayout();
            this.tlpPackingDetail.SuspendLayout();
            this.tlpDescription.SuspendLayout();
            this.tlpEntryNumber.SuspendLayout();
            this.tlpGridButtons.SuspendLayout();
            this.grpSummary.SuspendLayout();
            this.tlpSummary.SuspendLayout();
            this.grpForoosh.SuspendLayout();
            this.tlpForoosh.SuspendLayout();
            this.tabPageMore.SuspendLayout();
            this.tlpMore.SuspendLayout();
            this.tlpExtra.SuspendLayout();
            this.tabPageAttachment.SuspendLayout();
            this.cmsOptions.SuspendLayout();
            this.pnlKeys.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlMain.Controls.Add(this.tabMain);
            this.pnlMain.Location = new Point(3, 2);
            this.pnlMain.Name = EncodedStrings.Get(29262);
            this.pnlMain.Size = new Size(829, 512);
            this.pnlMain.TabIndex = 0;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPageMain);
            this.tabMain.Controls.Add(this.tabPageMore);
            this.tabMain.Controls.Add(this.tabPageAttachment);
            this.tabMain.Dock = DockStyle.Fill;
            this.tabMain.Location = new Point(0, 0);
            this.tabMain.Name = EncodedStrings.Get(5706);
            this.tabMain.RightToLeftLayout = true;
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new Size(829, 512);
            this.tabMain.TabIndex = 0;
            // 
            // tabPageMain
            // 
            this.tabPageMain.BackColor = SystemColors.Control;
            this.tabPageMain.Controls.Add(this.tlpMain);
            this.tabPageMain.Location = new Point(4, 25);
            this.tabPageMain.Name = EncodedStrings.Get(13236);
            this.tabPageMain.Padding = new Padding(3);
            this.tabPageMain.Size = new Size(821, 483);
            this.tabPageMain.TabIndex = 0;
            this.tabPageMain.Text = EncodedStrings.Get(13258);
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 4;
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 500F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 210F));
            this.tlpMain.Controls.Add(this.gridItems, 0, 4);
            this.tlpMain.Controls.Add(this.tlpPacking, 0, 2);
            this.tlpMain.Controls.Add(this.ucPaymentMethodReturn, 0, 1);
            this.tlpMain.Controls.Add(this.tlpDescription, 0, 5);
            this.tlpMain.Controls.Add(this.ucAutoCode, 2, 1);
            this.tlpMain.Controls.Add(this.tlpEntryNumber, 2, 3);
            this.tlpMain.Controls.Add(this.lblDate, 2, 2);
            this.tlpMain.Controls.Add(this.ucDate, 3, 2);
            this.tlpMain.Controls.Add(this.tlpGridButtons, 0, 3);
            this.tlpMain.Controls.Add(this.grpSummary, 0, 6);
            this.tlpMain.Controls.Add(this.grpForoosh, 0, 0);
            this.tlpMain.Dock = DockStyle.Fill;
            this.tlpMain.Location = new Point(3, 3);
            this.tlpMain.Name = EncodedStrings.Get(3800);
            this.tlpMain.RowCount = 7;
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 90F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 140F));
            this.tlpMain.Size = new Size(815, 477);
            this.tlpMain.TabIndex = 0;
            // 
            // gridItems
            // 
            this.tlpMain.SetColumnSpan(this.gridItems, 4);
            this.gridItems.DataSource = null;
            this.gridItems.Dock = DockStyle.Fill;
            this.gridItems.Location = new Point(4, 191);
            this.gridItems.Margin = new Padding(4, 3, 4, 3);
            this.gridItems.Name = EncodedStrings.Get(13290);
            this.gridItems.NextControlForSendingFocuse = null;
            this.gridItems.PrintSettings = null;
            this.gridItems.RightToLeft = RightToLeft.Yes;
            this.gridItems.ShowColumnHeader = true;
            this.gridItems.ShowFilterBar = false;
            this.gridItems.ShowGroupBox = false;
            this.gridItems.ShowGroupTotal = true;
            this.gridItems.ShowLblSelectAll = false;
            this.gridItems.ShowRowHeader = true;
            this.gridItems.ShowToolBar = true;
            this.gridItems.ShowTotalRow = true;
            this.gridItems.Size = new Size(807, 111);
            this.gridItems.TabIndex = 7;
            // 
            // tlpPacking
            // 
            this.tlpPacking.ColumnCount = 2;
            this.tlpPacking.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tlpPacking.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpPacking.Controls.Add(this.tlpPackingDetail, 1, 0);
            this.tlpPacking.Controls.Add(this.chkPacking, 0, 0);
            this.tlpPacking.Dock = DockStyle.Fill;
            this.tlpPacking.Location = new Point(317, 124);
            this.tlpPacking.Margin = new Padding(2);
            this.tlpPacking.Name = EncodedStrings.Get(6686);
            this.tlpPacking.RowCount = 1;
            this.tlpPacking.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpPacking.Size = new Size(496, 28);
            this.tlpPacking.TabIndex = 5;
            // 
            // tlpPackingDetail
            // 
            this.tlpPackingDetail.ColumnCount = 3;
            this.tlpPackingDetail.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpPackingDetail.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tlpPackingDetail.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tlpPackingDetail.Controls.Add(this.ucPackingTafsili, 0, 0);
            this.tlpPackingDetail.Controls.Add(this.txtPackingValue, 2, 0);
            this.tlpPackingDetail.Controls.Add(this.txtPackingCount, 1, 0);
            this.tlpPackingDetail.Dock = DockStyle.Fill;
            this.tlpPackingDetail.Enabled = false;
            this.tlpPackingDetail.Location = new Point(0, 0);
            this.tlpPackingDetail.Margin = new Padding(0);
            this.tlpPackingDetail.Name = EncodedStrings.Get(14956);
            this.tlpPackingDetail.RowCount = 1;
            this.tlpPackingDetail.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpPackingDetail.Size = new Size(376, 28);
            this.tlpPackingDetail.TabIndex = 17;
            this.tlpPackingDetail.Visible = false;
            // 
            // ucPackingTafsili
            // 
            this.ucPackingTafsili.btnText = EncodedStrings.Get(3476);
            this.ucPackingTafsili.ChangedTafsili = false;
            this.ucPackingTafsili.Dock = DockStyle.Fill;
            this.ucPackingTafsili.LabelText = EncodedStrings.Get(172);
            this.ucPackingTafsili.lblText = "";
            this.ucPackingTafsili.Location = new Point(151, 1);
            this.ucPackingTafsili.lstColumnsSize = new int[] { 0, 100, 50 };
            this.ucPackingTafsili.Margin = new Padding(1);
            this.ucPackingTafsili.MyBankAccount = null;
            this.ucPackingTafsili.MyCompany = null;
            this.ucPackingTafsili.MyCost = null;
            this.ucPackingTafsili.MyPeople = null;
            this.ucPackingTafsili.MySandoogh = null;
            this.ucPackingTafsili.MyService = null;
            this.ucPackingTafsili.MyTafsili = null;
            this.ucPackingTafsili.Name = EncodedStrings.Get(3454);
            this.ucPackingTafsili.NoeHesabTafsiliList = (System.Collections.Generic.List<NoeHesab>)resources.GetObject(EncodedStrings.Get(6734));
            this.ucPackingTafsili.RightToLeft = RightToLeft.Yes;
            this.ucPackingTafsili.Size = new Size(224, 26);
            this.ucPackingTafsili.TabIndex = 0;
            this.ucPackingTafsili.txtText = "";
            this.ucPackingTafsili.txtWaterMarkText = EncodedStrings.Get(732);
            // 
            // txtPackingValue
            // 
            this.txtPackingValue.Dock = DockStyle.Fill;
            this.txtPackingValue.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtPackingValue.HelpIndex = null;
            this.txtPackingValue.Location = new Point(1, 1);
            this.txtPackingValue.Margin = new Padding(1);
            this.txtPackingValue.Multiline = true;
            this.txtPackingValue.Name = EncodedStrings.Get(14992);
            this.txtPackingValue.RightToLeft = RightToLeft.Yes;
            this.txtPackingValue.Size = new Size(98, 26);
            this.txtPackingValue.TabIndex = 2;
            this.txtPackingValue.Tag = EncodedStrings.Get(638);
            this.txtPackingValue.TextAlign = HorizontalAlignment.Right;
            this.txtPackingValue.ValidationCheck = ValidationStates.Numeric;
            this.txtPackingValue.WaterMark = EncodedStrings.Get(4610);
            // 
            // txtPackingCount
            // 
            this.txtPackingCount.Dock = DockStyle.Fill;
            this.txtPackingCount.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtPackingCount.HelpIndex = null;
            this.txtPackingCount.Location = new Point(101, 1);
            this.txtPackingCount.Margin = new Padding(1);
            this.txtPackingCount.MaxLength = 5;
            this.txtPackingCount.Multiline = true;
            this.txtPackingCount.Name = EncodedStrings.Get(15032);
            this.txtPackingCount.RightToLeft = RightToLeft.Yes;
            this.txtPackingCount.Size = new Size(48, 26);
            this.txtPackingCount.TabIndex = 1;
            this.txtPackingCount.Tag = EncodedStrings.Get(638);
            this.txtPackingCount.TextAlign = HorizontalAlignment.Right;
            this.txtPackingCount.ValidationCheck = ValidationStates.Numeric;
            this.txtPackingCount.WaterMark = EncodedStrings.Get(4702);
            // 
            // chkPacking
            // 
            this.chkPacking.Dock = DockStyle.Fill;
            this.chkPacking.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.chkPacking.Image = (Image)resources.GetObject(EncodedStrings.Get(29278));
            this.chkPacking.ImageAlign = ContentAlignment.MiddleLeft;
            this.chkPacking.Location = new Point(379, 3);
            this.chkPacking.Name = EncodedStrings.Get(14906);
            this.chkPacking.Size = new Size(114, 22);
            this.chkPacking.TabIndex = 0;
            this.chkPacking.TabStop = false;
            this.chkPacking.Tag = EncodedStrings.Get(554);
            this.chkPacking.Text = EncodedStrings.Get(14930);
            this.chkPacking.TextAlign = ContentAlignment.MiddleRight;
            this.chkPacking.UseVisualStyleBackColor = true;
            this.chkPacking.CheckedChanged += new System.EventHandler(this.chkPacking_CheckedChanged);
            // 
            // ucPaymentMethodReturn
            // 
            this.ucPaymentMethodReturn.btnText = EncodedStrings.Get(674);
            this.ucPaymentMethodReturn.ChangedTafsili = false;
            this.ucPaymentMethodReturn.Dock = DockStyle.Fill;
            this.ucPaymentMethodReturn.Enabled = false;
            this.ucPaymentMethodReturn.LabelText = EncodedStrings.Get(16534);
            this.ucPaymentMethodReturn.lblText = "";
            this.ucPaymentMethodReturn.Location = new Point(319, 93);
            this.ucPaymentMethodReturn.lstColumnsSize = new int[] { 120, 100, 50 };
            this.ucPaymentMethodReturn.Margin = new Padding(4, 3, 4, 3);
            this.ucPaymentMethodReturn.MyBankAccount = null;
            this.ucPaymentMethodReturn.MyCompany = null;
            this.ucPaymentMethodReturn.MyCost = null;
            this.ucPaymentMethodReturn.MyPeople = null;
            this.ucPaymentMethodReturn.MySandoogh = null;
            this.ucPaymentMethodReturn.MyService = null;
            this.ucPaymentMethodReturn.MyTafsili = null;
            this.ucPaymentMethodReturn.Name = EncodedStrings.Get(15154);
            this.ucPaymentMethodReturn.NoeHesabPeriod = NoeHesab.CashBoxAndBank;
            this.ucPaymentMethodReturn.NoeHesabTafsili = NoeHesab.CashBoxAndBank;
            this.ucPaymentMethodReturn.NoeHesabTafsiliList = (System.Collections.Generic.List<NoeHesab>)resources.GetObject(EncodedStrings.Get(15178));
            this.ucPaymentMethodReturn.RightToLeft = RightToLeft.Yes;
            this.ucPaymentMethodReturn.Size = new Size(492, 26);
            this.ucPaymentMethodReturn.TabIndex = 1;
            this.ucPaymentMethodReturn.txtText = "";
            this.ucPaymentMethodReturn.txtWaterMarkText = EncodedStrings.Get(732);
            this.ucPaymentMethodReturn.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucPaymentMethodReturn_TafsiliChanged);
            // 
            // tlpDescription
            // 
            this.tlpDescription.ColumnCount = 2;
            this.tlpMain.SetColumnSpan(this.tlpDescription, 4);
            this.tlpDescription.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tlpDescription.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpDescription.Controls.Add(this.txtDescription, 0, 0);
            this.tlpDescription.Controls.Add(this.lblDescription, 0, 0);
            this.tlpDescription.Dock = DockStyle.Fill;
            this.tlpDescription.Location = new Point(3, 308);
            this.tlpDescription.Name = EncodedStrings.Get(15420);
            this.tlpDescription.RowCount = 1;
            this.tlpDescription.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpDescription.Size = new Size(809, 26);
            this.tlpDescription.TabIndex = 5;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDescription.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new Point(1, 1);
            this.txtDescription.Margin = new Padding(1);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = EncodedStrings.Get(864);
            this.txtDescription.RightToLeft = RightToLeft.Yes;
            this.txtDescription.Size = new Size(707, 24);
            this.txtDescription.TabIndex = 0;
            this.txtDescription.Tag = EncodedStrings.Get(638);
            this.txtDescription.WaterMark = EncodedStrings.Get(15484);
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = DockStyle.Fill;
            this.lblDescription.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblDescription.Location = new Point(712, 0);
            this.lblDescription.Name = EncodedStrings.Get(15440);
            this.lblDescription.Size = new Size(94, 26);
            this.lblDescription.TabIndex = 4;
            this.lblDescription.Tag = EncodedStrings.Get(554);
            this.lblDescription.Text = EncodedStrings.Get(29314);
            this.lblDescription.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucAutoCode
            // 
            this.ucAutoCode.Changed = false;
            this.tlpMain.SetColumnSpan(this.ucAutoCode, 2);
            this.ucAutoCode.Dock = DockStyle.Fill;
            this.ucAutoCode.Font = new Font(EncodedStrings.Get(602), 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucAutoCode.LabelText = EncodedStrings.Get(15304);
            this.ucAutoCode.Location = new Point(3, 93);
            this.ucAutoCode.lstColumnsSize = new int[] { 100, 80, 70 };
            this.ucAutoCode.Name = EncodedStrings.Get(15334);
            this.ucAutoCode.RightToLeft = RightToLeft.Yes;
            this.ucAutoCode.ShowDeleteButton = true;
            this.ucAutoCode.ShowEditButton = true;
            this.ucAutoCode.Size = new Size(304, 26);
            this.ucAutoCode.TabIndex = 2;
            this.ucAutoCode.txtText = "";
            this.ucAutoCode.txtWaterMarkText = EncodedStrings.Get(15350);
            this.ucAutoCode.btnEditClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnEditClicked(this.ucAutoCode_btnEditClicked);
            this.ucAutoCode.btnDeleteClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnDeleteClicked(this.ucAutoCode_btnDeleteClicked);
            // 
            // tlpEntryNumber
            // 
            this.tlpEntryNumber.ColumnCount = 2;
            this.tlpMain.SetColumnSpan(this.tlpEntryNumber, 2);
            this.tlpEntryNumber.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tlpEntryNumber.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tlpEntryNumber.Controls.Add(this.lblEntryNumber, 0, 0);
            this.tlpEntryNumber.Controls.Add(this.txtEntryNumber, 1, 0);
            this.tlpEntryNumber.Dock = DockStyle.Fill;
            this.tlpEntryNumber.Enabled = false;
            this.tlpEntryNumber.Location = new Point(3, 157);
            this.tlpEntryNumber.Name = EncodedStrings.Get(29326);
            this.tlpEntryNumber.RowCount = 1;
            this.tlpEntryNumber.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpEntryNumber.Size = new Size(304, 28);
            this.tlpEntryNumber.TabIndex = 4;
            this.tlpEntryNumber.Visible = false;
            // 
            // lblEntryNumber
            // 
            this.lblEntryNumber.Dock = DockStyle.Fill;
            this.lblEntryNumber.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblEntryNumber.Location = new Point(207, 0);
            this.lblEntryNumber.Name = EncodedStrings.Get(4788);
            this.lblEntryNumber.Size = new Size(94, 28);
            this.lblEntryNumber.TabIndex = 0;
            this.lblEntryNumber.Tag = EncodedStrings.Get(554);
            this.lblEntryNumber.Text = EncodedStrings.Get(29350);
            this.lblEntryNumber.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtEntryNumber
            // 
            this.txtEntryNumber.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtEntryNumber.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtEntryNumber.HelpIndex = null;
            this.txtEntryNumber.Location = new Point(1, 1);
            this.txtEntryNumber.Margin = new Padding(1);
            this.txtEntryNumber.Multiline = true;
            this.txtEntryNumber.Name = EncodedStrings.Get(15108);
            this.txtEntryNumber.Size = new Size(202, 26);
            this.txtEntryNumber.TabIndex = 0;
            this.txtEntryNumber.Tag = EncodedStrings.Get(638);
            this.txtEntryNumber.WaterMark = "";
            this.txtEntryNumber.Leave += new System.EventHandler(this.txtEntryNumber_Leave);
            // 
            // lblDate
            // 
            this.lblDate.Dock = DockStyle.Fill;
            this.lblDate.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblDate.Location = new Point(213, 122);
            this.lblDate.Name = EncodedStrings.Get(13774);
            this.lblDate.Size = new Size(94, 32);
            this.lblDate.TabIndex = 0;
            this.lblDate.Tag = EncodedStrings.Get(554);
            this.lblDate.Text = EncodedStrings.Get(15404);
            this.lblDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucDate
            // 
            this.ucDate.Dock = DockStyle.Fill;
            this.ucDate.Location = new Point(4, 125);
            this.ucDate.lstColumnsSize = new int[] { 120, 70 };
            this.ucDate.Margin = new Padding(4, 3, 4, 3);
            this.ucDate.Name = EncodedStrings.Get(14472);
            this.ucDate.RightToLeft = RightToLeft.Yes;
            this.ucDate.Size = new Size(202, 26);
            this.ucDate.TabIndex = 3;
            // 
            // tlpGridButtons
            // 
            this.tlpGridButtons.ColumnCount = 6;
            this.tlpGridButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 36F));
            this.tlpGridButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 36F));
            this.tlpGridButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 36F));
            this.tlpGridButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.tlpGridButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.tlpGridButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpGridButtons.Controls.Add(this.btnConfirmItems, 4, 0);
            this.tlpGridButtons.Controls.Add(this.btnGridTool1, 0, 0);
            this.tlpGridButtons.Controls.Add(this.btnAddSelectedRows, 1, 0);
            this.tlpGridButtons.Controls.Add(this.btnGridTool3, 2, 0);
            this.tlpGridButtons.Controls.Add(this.btnSelectTedadi, 3, 0);
            this.tlpGridButtons.Dock = DockStyle.Fill;
            this.tlpGridButtons.Location = new Point(315, 154);
            this.tlpGridButtons.Margin = new Padding(0);
            this.tlpGridButtons.Name = EncodedStrings.Get(492);
            this.tlpGridButtons.RowCount = 1;
            this.tlpGridButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpGridButtons.Size = new Size(500, 34);
            this.tlpGridButtons.TabIndex = 6;
            // 
            // btnConfirmItems
            // 
            this.btnConfirmItems.Dock = DockStyle.Fill;
            this.btnConfirmItems.Font = new Font(EncodedStrings.Get(602), 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnConfirmItems.Image = (Image)resources.GetObject(EncodedStrings.Get(14736));
            this.btnConfirmItems.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnConfirmItems.Location = new Point(255, 3);
            this.btnConfirmItems.Name = EncodedStrings.Get(14780);
            this.btnConfirmItems.Size = new Size(64, 28);
            this.btnConfirmItems.TabIndex = 5;
            this.btnConfirmItems.TabStop = false;
            this.btnConfirmItems.Tag = EncodedStrings.Get(2928);
            this.btnConfirmItems.Text = EncodedStrings.Get(14812);
            this.btnConfirmItems.TextAlign = ContentAlignment.MiddleRight;
            this.btnConfirmItems.ThemeIconID = EncodedStrings.Get(14650);
            this.btnConfirmItems.UseVisualStyleBackColor = true;
            this.btnConfirmItems.Click += new System.EventHandler(this.btnConfirmItems_Click);
            // 
            // btnGridTool1
            // 
            this.btnGridTool1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnGridTool1.Enabled = false;
            this.btnGridTool1.Font = new Font(EncodedStrings.Get(602), 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnGridTool1.Image = (Image)resources.GetObject(EncodedStrings.Get(14578));
            this.btnGridTool1.Location = new Point(467, 3);
            this.btnGridTool1.Name = EncodedStrings.Get(14614);
            this.btnGridTool1.Size = new Size(30, 28);
            this.btnGridTool1.TabIndex = 3;
            this.btnGridTool1.TabStop = false;
            this.btnGridTool1.Tag = EncodedStrings.Get(2928);
            this.btnGridTool1.TextAlign = ContentAlignment.MiddleRight;
            this.btnGridTool1.ThemeIconID = EncodedStrings.Get(29366);
            this.btnGridTool1.UseVisualStyleBackColor = true;
            this.btnGridTool1.Visible = false;
            this.btnGridTool1.Click += new System.EventHandler(this.btnGridTool1_Click);
            // 
            // btnAddSelectedRows
            // 
            this.btnAddSelectedRows.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAddSelectedRows.Font = new Font(EncodedStrings.Get(602), 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnAddSelectedRows.Image = (Image)resources.GetObject(EncodedStrings.Get(14826));
            this.btnAddSelectedRows.Location = new Point(431, 3);
            this.btnAddSelectedRows.Name = EncodedStrings.Get(14864);
            this.btnAddSelectedRows.Size = new Size(30, 28);
            this.btnAddSelectedRows.TabIndex = 2;
            this.btnAddSelectedRows.TabStop = false;
            this.btnAddSelectedRows.Tag = EncodedStrings.Get(2928);
            this.btnAddSelectedRows.TextAlign = ContentAlignment.MiddleRight;
            this.btnAddSelectedRows.ThemeIconID = EncodedStrings.Get(29366);
            this.btnAddSelectedRows.UseVisualStyleBackColor = true;
            this.btnAddSelectedRows.Click += new System.EventHandler(this.btnAddSelectedRows_Click);
            // 
            // btnGridTool3
            // 
            this.btnGridTool3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnGridTool3.Font = new Font(EncodedStrings.Get(602), 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnGridTool3.Image = (Image)resources.GetObject(EncodedStrings.Get(14664));
            this.btnGridTool3.Location = new Point(395, 3);
            this.btnGridTool3.Name = EncodedStrings.Get(14706);
            this.btnGridTool3.Size = new Size(30, 28);
            this.btnGridTool3.TabIndex = 1;
            this.btnGridTool3.TabStop = false;
            this.btnGridTool3.Tag = EncodedStrings.Get(2928);
            this.btnGridTool3.TextAlign = ContentAlignment.MiddleRight;
            this.btnGridTool3.ThemeIconID = EncodedStrings.Get(29366);
            this.btnGridTool3.UseVisualStyleBackColor = true;
            this.btnGridTool3.Click += new System.EventHandler(this.btnGridTool3_Click);
            // 
            // btnSelectTedadi
            // 
            this.btnSelectTedadi.Dock = DockStyle.Fill;
            this.btnSelectTedadi.Font = new Font(EncodedStrings.Get(602), 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnSelectTedadi.Image = (Image)resources.GetObject(EncodedStrings.Get(29382));
            this.btnSelectTedadi.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSelectTedadi.Location = new Point(325, 3);
            this.btnSelectTedadi.Name = EncodedStrings.Get(29418);
            this.btnSelectTedadi.Size = new Size(64, 28);
            this.btnSelectTedadi.TabIndex = 4;
            this.btnSelectTedadi.TabStop = false;
            this.btnSelectTedadi.Tag = EncodedStrings.Get(2928);
            this.btnSelectTedadi.Text = EncodedStrings.Get(25688);
            this.btnSelectTedadi.TextAlign = ContentAlignment.MiddleRight;
            this.btnSelectTedadi.ThemeIconID = EncodedStrings.Get(14650);
            this.btnSelectTedadi.UseVisualStyleBackColor = true;
            this.btnSelectTedadi.Click += new System.EventHandler(this.btnSelectTedadi_Click);
            // 
            // grpSummary
            // 
            this.tlpMain.SetColumnSpan(this.grpSummary, 4);
            this.grpSummary.Controls.Add(this.tlpSummary);
            this.grpSummary.Dock = DockStyle.Fill;
            this.grpSummary.Location = new Point(3, 340);
            this.grpSummary.Name = EncodedStrings.Get(454);
            this.grpSummary.Size = new Size(809, 134);
            this.grpSummary.TabIndex = 8;
            this.grpSummary.TabStop = false;
            this.grpSummary.Text = EncodedStrings.Get(13328);
            // 
            // tlpSummary
            // 
            this.tlpSummary.ColumnCount = 7;
            this.tlpSummary.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tlpSummary.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tlpSummary.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tlpSummary.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tlpSummary.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tlpSummary.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tlpSummary.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tlpSummary.Controls.Add(this.lblSummaryNote1, 6, 1);
            this.tlpSummary.Controls.Add(this.lblSummaryNote2, 6, 3);
            this.tlpSummary.Controls.Add(this.txtSummary8, 5, 3);
            this.tlpSummary.Controls.Add(this.lblSummary8, 4, 3);
            this.tlpSummary.Controls.Add(this.txtSummary7, 5, 2);
            this.tlpSummary.Controls.Add(this.lblSummary7, 4, 2);
            this.tlpSummary.Controls.Add(this.txtSummary6, 5, 1);
            this.tlpSummary.Controls.Add(this.chkSummary, 4, 1);
            this.tlpSummary.Controls.Add(this.txtSummary5, 5, 0);
            this.tlpSummary.Controls.Add(this.lblSummary5, 4, 0);
            this.tlpSummary.Controls.Add(this.txtSummary2, 3, 1);
            this.tlpSummary.Controls.Add(this.lblSummary2, 2, 1);
            this.tlpSummary.Controls.Add(this.lblSummary1, 2, 0);
            this.tlpSummary.Controls.Add(this.txtSummary1, 3, 0);
            this.tlpSummary.Controls.Add(this.lblSummary3, 2, 2);
            this.tlpSummary.Controls.Add(this.txtSummary3, 3, 2);
            this.tlpSummary.Controls.Add(this.txtSummary4, 3, 3);
            this.tlpSummary.Controls.Add(this.lblSummary4, 2, 3);
            this.tlpSummary.Controls.Add(this.lblEntry1, 0, 0);
            this.tlpSummary.Controls.Add(this.txtEntry1, 1, 0);
            this.tlpSummary.Controls.Add(this.lblEntry3, 0, 2);
            this.tlpSummary.Controls.Add(this.txtEntry3, 1, 2);
            this.tlpSummary.Controls.Add(this.lblEntry2, 0, 1);
            this.tlpSummary.Controls.Add(this.txtEntry2, 1, 1);
            this.tlpSummary.Dock = DockStyle.Fill;
            this.tlpSummary.Location = new Point(3, 19);
            this.tlpSummary.Name = EncodedStrings.Get(5008);
            this.tlpSummary.RowCount = 5;
            this.tlpSummary.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.tlpSummary.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.tlpSummary.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.tlpSummary.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.tlpSummary.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpSummary.Size = new Size(803, 112);
            this.tlpSummary.TabIndex = 0;
            // 
            // lblSummaryNote1
            // 
            this.lblSummaryNote1.Dock = DockStyle.Fill;
            this.lblSummaryNote1.Font = new Font(EncodedStrings.Get(602), 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblSummaryNote1.ForeColor = Color.MediumBlue;
            this.lblSummaryNote1.Location = new Point(3, 26);
            this.lblSummaryNote1.Name = EncodedStrings.Get(29442);
            this.lblSummaryNote1.Size = new Size(96, 26);
            this.lblSummaryNote1.TabIndex = 18;
            this.lblSummaryNote1.Tag = EncodedStrings.Get(2934);
            this.lblSummaryNote1.Text = EncodedStrings.Get(9070);
            this.lblSummaryNote1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSummaryNote2
            // 
            this.lblSummaryNote2.Dock = DockStyle.Fill;
            this.lblSummaryNote2.Font = new Font(EncodedStrings.Get(602), 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblSummaryNote2.ForeColor = Color.MediumBlue;
            this.lblSummaryNote2.Location = new Point(3, 78);
            this.lblSummaryNote2.Name = EncodedStrings.Get(13872);
            this.lblSummaryNote2.Size = new Size(96, 26);
            this.lblSummaryNote2.TabIndex = 22;
            this.lblSummaryNote2.Tag = EncodedStrings.Get(2934);
            this.lblSummaryNote2.Text = EncodedStrings.Get(9070);
            this.lblSummaryNote2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtSummary8
            // 
            this.txtSummary8.Dock = DockStyle.Fill;
            this.txtSummary8.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtSummary8.HelpIndex = null;
            this.txtSummary8.Location = new Point(102, 78);
            this.txtSummary8.Margin = new Padding(0);
            this.txtSummary8.Multiline = true;
            this.txtSummary8.Name = EncodedStrings.Get(14078);
            this.txtSummary8.ReadOnly = true;
            this.txtSummary8.RightToLeft = RightToLeft.Yes;
            this.txtSummary8.Size = new Size(127, 26);
            this.txtSummary8.TabIndex = 22;
            this.txtSummary8.TabStop = false;
            this.txtSummary8.Tag = EncodedStrings.Get(638);
            this.txtSummary8.Text = EncodedStrings.Get(2046);
            this.txtSummary8.TextAlign = HorizontalAlignment.Right;
            this.txtSummary8.ValidationCheck = ValidationStates.Numeric;
            this.txtSummary8.WaterMark = "";
            // 
            // lblSummary8
            // 
            this.lblSummary8.Dock = DockStyle.Fill;
            this.lblSummary8.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblSummary8.Location = new Point(232, 78);
            this.lblSummary8.Name = EncodedStrings.Get(4616);
            this.lblSummary8.Size = new Size(104, 26);
            this.lblSummary8.TabIndex = 23;
            this.lblSummary8.Tag = EncodedStrings.Get(554);
            this.lblSummary8.Text = EncodedStrings.Get(13368);
            this.lblSummary8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSummary7
            // 
            this.txtSummary7.Dock = DockStyle.Fill;
            this.txtSummary7.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtSummary7.HelpIndex = null;
            this.txtSummary7.Location = new Point(102, 52);
            this.txtSummary7.Margin = new Padding(0);
            this.txtSummary7.Multiline = true;
            this.txtSummary7.Name = EncodedStrings.Get(29490);
            this.txtSummary7.ReadOnly = true;
            this.txtSummary7.RightToLeft = RightToLeft.Yes;
            this.txtSummary7.Size = new Size(127, 26);
            this.txtSummary7.TabIndex = 8;
            this.txtSummary7.TabStop = false;
            this.txtSummary7.Tag = EncodedStrings.Get(638);
            this.txtSummary7.Text = EncodedStrings.Get(2046);
            this.txtSummary7.TextAlign = HorizontalAlignment.Right;
            this.txtSummary7.ValidationCheck = ValidationStates.Numeric;
            this.txtSummary7.WaterMark = "";
            // 
            // lblSummary7
            // 
            this.lblSummary7.Dock = DockStyle.Fill;
            this.lblSummary7.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblSummary7.Location = new Point(232, 52);
            this.lblSummary7.Name = EncodedStrings.Get(738);
            this.lblSummary7.Size = new Size(104, 26);
            this.lblSummary7.TabIndex = 22;
            this.lblSummary7.Tag = EncodedStrings.Get(554);
            this.lblSummary7.Text = EncodedStrings.Get(13630);
            this.lblSummary7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSummary6
            // 
            this.txtSummary6.Dock = DockStyle.Fill;
            this.txtSummary6.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtSummary6.HelpIndex = null;
            this.txtSummary6.Location = new Point(102, 26);
            this.txtSummary6.Margin = new Padding(0);
            this.txtSummary6.Multiline = true;
            this.txtSummary6.Name = EncodedStrings.Get(13970);
            this.txtSummary6.ReadOnly = true;
            this.txtSummary6.RightToLeft = RightToLeft.Yes;
            this.txtSummary6.Size = new Size(127, 26);
            this.txtSummary6.TabIndex = 7;
            this.txtSummary6.TabStop = false;
            this.txtSummary6.Tag = EncodedStrings.Get(638);
            this.txtSummary6.Text = EncodedStrings.Get(2046);
            this.txtSummary6.TextAlign = HorizontalAlignment.Right;
            this.txtSummary6.ValidationCheck = ValidationStates.Numeric;
            this.txtSummary6.WaterMark = "";
            // 
            // chkSummary
            // 
            this.chkSummary.AutoEllipsis = true;
            this.chkSummary.Dock = DockStyle.Fill;
            this.chkSummary.Font = new Font(EncodedStrings.Get(602), 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            this.chkSummary.Location = new Point(232, 29);
            this.chkSummary.Name = EncodedStrings.Get(13906);
            this.chkSummary.Size = new Size(104, 20);
            this.chkSummary.TabIndex = 6;
            this.chkSummary.TabStop = false;
            this.chkSummary.Tag = EncodedStrings.Get(4280);
            this.chkSummary.Text = EncodedStrings.Get(13940);
            this.chkSummary.TextAlign = ContentAlignment.MiddleRight;
            this.chkSummary.UseVisualStyleBackColor = true;
            this.chkSummary.CheckedChanged += new System.EventHandler(this.chkSummary_CheckedChanged);
            // 
            // txtSummary5
            // 
            this.txtSummary5.Dock = DockStyle.Fill;
            this.txtSummary5.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtSummary5.HelpIndex = null;
            this.txtSummary5.Location = new Point(102, 0);
            this.txtSummary5.Margin = new Padding(0);
            this.txtSummary5.Multiline = true;
            this.txtSummary5.Name = EncodedStrings.Get(14302);
            this.txtSummary5.ReadOnly = true;
            this.txtSummary5.RightToLeft = RightToLeft.Yes;
            this.txtSummary5.Size = new Size(127, 26);
            this.txtSummary5.TabIndex = 0;
            this.txtSummary5.TabStop = false;
            this.txtSummary5.Tag = EncodedStrings.Get(638);
            this.txtSummary5.Text = EncodedStrings.Get(2046);
            this.txtSummary5.TextAlign = HorizontalAlignment.Right;
            this.txtSummary5.ValidationCheck = ValidationStates.Numeric;
            this.txtSummary5.WaterMark = "";
            // 
            // lblSummary5
            // 
            this.lblSummary5.Dock = DockStyle.Fill;
            this.lblSummary5.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblSummary5.Location = new Point(232, 0);
            this.lblSummary5.Name = EncodedStrings.Get(14258);
            this.lblSummary5.Size = new Size(104, 26);
            this.lblSummary5.TabIndex = 1;
            this.lblSummary5.Tag = EncodedStrings.Get(554);
            this.lblSummary5.Text = EncodedStrings.Get(14274);
            this.lblSummary5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSummary2
            // 
            this.txtSummary2.Dock = DockStyle.Fill;
            this.txtSummary2.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtSummary2.HelpIndex = null;
            this.txtSummary2.Location = new Point(339, 26);
            this.txtSummary2.Margin = new Padding(0);
            this.txtSummary2.Multiline = true;
            this.txtSummary2.Name = EncodedStrings.Get(29524);
            this.txtSummary2.ReadOnly = true;
            this.txtSummary2.RightToLeft = RightToLeft.Yes;
            this.txtSummary2.Size = new Size(127, 26);
            this.txtSummary2.TabIndex = 22;
            this.txtSummary2.TabStop = false;
            this.txtSummary2.Tag = EncodedStrings.Get(638);
            this.txtSummary2.Text = EncodedStrings.Get(2046);
            this.txtSummary2.TextAlign = HorizontalAlignment.Right;
            this.txtSummary2.ValidationCheck = ValidationStates.Numeric;
            this.txtSummary2.WaterMark = "";
            // 
            // lblSummary2
            // 
            this.lblSummary2.Dock = DockStyle.Fill;
            this.lblSummary2.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblSummary2.Location = new Point(469, 26);
            this.lblSummary2.Name = EncodedStrings.Get(4648);
            this.lblSummary2.Size = new Size(104, 26);
            this.lblSummary2.TabIndex = 22;
            this.lblSummary2.Tag = EncodedStrings.Get(554);
            this.lblSummary2.Text = EncodedStrings.Get(29554);
            this.lblSummary2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSummary1
            // 
            this.lblSummary1.Dock = DockStyle.Fill;
            this.lblSummary1.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblSummary1.Location = new Point(469, 0);
            this.lblSummary1.Name = EncodedStrings.Get(5364);
            this.lblSummary1.Size = new Size(104, 26);
            this.lblSummary1.TabIndex = 10;
            this.lblSummary1.Tag = EncodedStrings.Get(554);
            this.lblSummary1.Text = EncodedStrings.Get(29582);
            this.lblSummary1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSummary1
            // 
            this.txtSummary1.Dock = DockStyle.Fill;
            this.txtSummary1.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtSummary1.HelpIndex = null;
            this.txtSummary1.Location = new Point(339, 0);
            this.txtSummary1.Margin = new Padding(0);
            this.txtSummary1.Multiline = true;
            this.txtSummary1.Name = EncodedStrings.Get(29600);
            this.txtSummary1.ReadOnly = true;
            this.txtSummary1.RightToLeft = RightToLeft.Yes;
            this.txtSummary1.Size = new Size(127, 26);
            this.txtSummary1.TabIndex = 2;
            this.txtSummary1.TabStop = false;
            this.txtSummary1.Tag = EncodedStrings.Get(638);
            this.txtSummary1.Text = EncodedStrings.Get(2046);
            this.txtSummary1.TextAlign = HorizontalAlignment.Right;
            this.txtSummary1.ValidationCheck = ValidationStates.Numeric;
            this.txtSummary1.WaterMark = "";
            // 
            // lblSummary3
            // 
            this.lblSummary3.Dock = DockStyle.Fill;
            this.lblSummary3.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblSummary3.Location = new Point(469, 52);
            this.lblSummary3.Name = EncodedStrings.Get(21844);
            this.lblSummary3.Size = new Size(104, 26);
            this.lblSummary3.TabIndex = 0;
            this.lblSummary3.Tag = EncodedStrings.Get(554);
            this.lblSummary3.Text = EncodedStrings.Get(14148);
            this.lblSummary3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSummary3
            // 
            this.txtSummary3.Dock = DockStyle.Fill;
            this.txtSummary3.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtSummary3.HelpIndex = null;
            this.txtSummary3.Location = new Point(339, 52);
            this.txtSummary3.Margin = new Padding(0);
            this.txtSummary3.Multiline = true;
            this.txtSummary3.Name = EncodedStrings.Get(29628);
            this.txtSummary3.ReadOnly = true;
            this.txtSummary3.RightToLeft = RightToLeft.Yes;
            this.txtSummary3.Size = new Size(127, 26);
            this.txtSummary3.TabIndex = 0;
            this.txtSummary3.TabStop = false;
            this.txtSummary3.Tag = EncodedStrings.Get(638);
            this.txtSummary3.Text = EncodedStrings.Get(2046);
            this.txtSummary3.TextAlign = HorizontalAlignment.Right;
            this.txtSummary3.ValidationCheck = ValidationStates.Numeric;
            this.txtSummary3.WaterMark = EncodedStrings.Get(14200);
            // 
            // txtSummary4
            // 
            this.txtSummary4.Dock = DockStyle.Fill;
            this.txtSummary4.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtSummary4.HelpIndex = null;
            this.txtSummary4.Location = new Point(339, 78);
            this.txtSummary4.Margin = new Padding(0);
            this.txtSummary4.Multiline = true;
            this.txtSummary4.Name = EncodedStrings.Get(29666);
            this.txtSummary4.ReadOnly = true;
            this.txtSummary4.RightToLeft = RightToLeft.Yes;
            this.txtSummary4.Size = new Size(127, 26);
            this.txtSummary4.TabIndex = 1;
            this.txtSummary4.TabStop = false;
            this.txtSummary4.Tag = EncodedStrings.Get(638);
            this.txtSummary4.Text = EncodedStrings.Get(2046);
            this.txtSummary4.TextAlign = HorizontalAlignment.Right;
            this.txtSummary4.ValidationCheck = ValidationStates.Numeric;
            this.txtSummary4.WaterMark = "";
            // 
            // lblSummary4
            // 
            this.lblSummary4.Dock = DockStyle.Fill;
            this.lblSummary4.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblSummary4.Location = new Point(469, 78);
            this.lblSummary4.Name = EncodedStrings.Get(14004);
            this.lblSummary4.Size = new Size(104, 26);
            this.lblSummary4.TabIndex = 2;
            this.lblSummary4.Tag = EncodedStrings.Get(554);
            this.lblSummary4.Text = EncodedStrings.Get(29696);
            this.lblSummary4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblEntry1
            // 
            this.lblEntry1.Dock = DockStyle.Fill;
            this.lblEntry1.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblEntry1.Location = new Point(706, 0);
            this.lblEntry1.Name = EncodedStrings.Get(17388);
            this.lblEntry1.Size = new Size(94, 26);
            this.lblEntry1.TabIndex = 3;
            this.lblEntry1.Tag = EncodedStrings.Get(554);
            this.lblEntry1.Text = EncodedStrings.Get(13560);
            this.lblEntry1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtEntry1
            // 
            this.txtEntry1.Dock = DockStyle.Fill;
            this.txtEntry1.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtEntry1.HelpIndex = null;
            this.txtEntry1.Location = new Point(576, 0);
            this.txtEntry1.Margin = new Padding(0);
            this.txtEntry1.Multiline = true;
            this.txtEntry1.Name = EncodedStrings.Get(29720);
            this.txtEntry1.RightToLeft = RightToLeft.Yes;
            this.txtEntry1.Size = new Size(127, 26);
            this.txtEntry1.TabIndex = 0;
            this.txtEntry1.Tag = EncodedStrings.Get(638);
            this.txtEntry1.TextAlign = HorizontalAlignment.Right;
            this.txtEntry1.ValidationCheck = ValidationStates.Numeric;
            this.txtEntry1.WaterMark = EncodedStrings.Get(22536);
            this.txtEntry1.Leave += new System.EventHandler(this.txtEntry_Leave);
            // 
            // lblEntry3
            // 
            this.lblEntry3.Dock = DockStyle.Fill;
            this.lblEntry3.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblEntry3.Location = new Point(706, 52);
            this.lblEntry3.Name = EncodedStrings.Get(4770);
            this.lblEntry3.Size = new Size(94, 26);
            this.lblEntry3.TabIndex = 0;
            this.lblEntry3.Tag = EncodedStrings.Get(554);
            this.lblEntry3.Text = EncodedStrings.Get(29744);
            this.lblEntry3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtEntry3
            // 
            this.txtEntry3.Dock = DockStyle.Fill;
            this.txtEntry3.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtEntry3.HelpIndex = null;
            this.txtEntry3.Location = new Point(576, 52);
            this.txtEntry3.Margin = new Padding(0);
            this.txtEntry3.Multiline = true;
            this.txtEntry3.Name = EncodedStrings.Get(29758);
            this.txtEntry3.RightToLeft = RightToLeft.Yes;
            this.txtEntry3.Size = new Size(127, 26);
            this.txtEntry3.TabIndex = 2;
            this.txtEntry3.Tag = EncodedStrings.Get(638);
            this.txtEntry3.TextAlign = HorizontalAlignment.Right;
            this.txtEntry3.ValidationCheck = ValidationStates.Numeric;
            this.txtEntry3.WaterMark = EncodedStrings.Get(29796);
            this.txtEntry3.Leave += new System.EventHandler(this.txtEntry3_Leave);
            // 
            // lblEntry2
            // 
            this.lblEntry2.Dock = DockStyle.Fill;
            this.lblEntry2.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblEntry2.Location = new Point(706, 26);
            this.lblEntry2.Name = EncodedStrings.Get(4890);
            this.lblEntry2.Size = new Size(94, 26);
            this.lblEntry2.TabIndex = 0;
            this.lblEntry2.Tag = EncodedStrings.Get(554);
            this.lblEntry2.Text = EncodedStrings.Get(21374);
            this.lblEntry2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtEntry2
            // 
            this.txtEntry2.Dock = DockStyle.Fill;
            this.txtEntry2.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtEntry2.HelpIndex = null;
            this.txtEntry2.Location = new Point(576, 26);
            this.txtEntry2.Margin = new Padding(0);
            this.txtEntry2.Multiline = true;
            this.txtEntry2.Name = EncodedStrings.Get(29824);
            this.txtEntry2.RightToLeft = RightToLeft.Yes;
            this.txtEntry2.Size = new Size(127, 26);
            this.txtEntry2.TabIndex = 1;
            this.txtEntry2.Tag = EncodedStrings.Get(638);
            this.txtEntry2.TextAlign = HorizontalAlignment.Right;
            this.txtEntry2.ValidationCheck = ValidationStates.Numeric;
            this.txtEntry2.WaterMark = EncodedStrings.Get(29846);
            this.txtEntry2.Leave += new System.EventHandler(this.txtEntry_Leave);
            // 
            // grpForoosh
            // 
            this.tlpMain.SetColumnSpan(this.grpForoosh, 4);
            this.grpForoosh.Controls.Add(this.tlpForoosh);
            this.grpForoosh.Dock = DockStyle.Fill;
            this.grpForoosh.Location = new Point(0, 0);
            this.grpForoosh.Margin = new Padding(0);
            this.grpForoosh.Name = EncodedStrings.Get(17352);
            this.grpForoosh.Size = new Size(815, 90);
            this.grpForoosh.TabIndex = 0;
            this.grpForoosh.TabStop = false;
            this.grpForoosh.Text = EncodedStrings.Get(30586);
            // 
            // tlpForoosh
            // 
            this.tlpForoosh.ColumnCount = 2;
            this.tlpForoosh.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpForoosh.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
            this.tlpForoosh.Controls.Add(this.btnLoadForoosh, 1, 0);
            this.tlpForoosh.Controls.Add(this.ucForoosh, 0, 0);
            this.tlpForoosh.Dock = DockStyle.Fill;
            this.tlpForoosh.Location = new Point(3, 19);
            this.tlpForoosh.Margin = new Padding(0);
            this.tlpForoosh.Name = EncodedStrings.Get(30628);
            this.tlpForoosh.RowCount = 2;
            this.tlpForoosh.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpForoosh.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpForoosh.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpForoosh.Size = new Size(809, 68);
            this.tlpForoosh.TabIndex = 0;
            // 
            // btnLoadForoosh
            // 
            this.btnLoadForoosh.Dock = DockStyle.Left;
            this.btnLoadForoosh.Font = new Font(EncodedStrings.Get(602), 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnLoadForoosh.Image = (Image)resources.GetObject(EncodedStrings.Get(30652));
            this.btnLoadForoosh.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnLoadForoosh.Location = new Point(108, 3);
            this.btnLoadForoosh.Name = EncodedStrings.Get(30696);
            this.btnLoadForoosh.Size = new Size(189, 26);
            this.btnLoadForoosh.TabIndex = 1;
            this.btnLoadForoosh.Tag = EncodedStrings.Get(2928);
            this.btnLoadForoosh.Text = EncodedStrings.Get(30728);
            this.btnLoadForoosh.TextAlign = ContentAlignment.MiddleRight;
            this.btnLoadForoosh.ThemeIconID = EncodedStrings.Get(12666);
            this.btnLoadForoosh.UseVisualStyleBackColor = true;
            this.btnLoadForoosh.Click += new System.EventHandler(this.btnLoadForoosh_Click);
            // 
            // ucForoosh
            // 
            this.ucForoosh.btnText = EncodedStrings.Get(3818);
            this.ucForoosh.ChangedForoosh = false;
            this.ucForoosh.Dock = DockStyle.Fill;
            this.ucForoosh.ID = 0;
            this.ucForoosh.LabelText = EncodedStrings.Get(24688);
            this.ucForoosh.lblText = "";
            this.ucForoosh.Location = new Point(303, 3);
            this.ucForoosh.lstColumnsSize = new int[] { 120, 100, 54 };
            this.ucForoosh.MyForoosh = null;
            this.ucForoosh.Name = EncodedStrings.Get(24706);
            this.ucForoosh.RightToLeft = RightToLeft.Yes;
            this.tlpForoosh.SetRowSpan(this.ucForoosh, 2);
            this.ucForoosh.Size = new Size(503, 62);
            this.ucForoosh.TabIndex = 0;
            this.ucForoosh.txtText = "";
            this.ucForoosh.txtWaterMarkText = EncodedStrings.Get(732);
            // 
            // tabPageMore
            // 
            this.tabPageMore.BackColor = SystemColors.Control;
            this.tabPageMore.Controls.Add(this.tlpMore);
            this.tabPageMore.Location = new Point(4, 25);
            this.tabPageMore.Name = EncodedStrings.Get(15508);
            this.tabPageMore.Padding = new Padding(3);
            this.tabPageMore.Size = new Size(821, 483);
            this.tabPageMore.TabIndex = 1;
            this.tabPageMore.Text = EncodedStrings.Get(7096);
            // 
            // tlpMore
            // 
            this.tlpMore.ColumnCount = 1;
            this.tlpMore.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpMore.Controls.Add(this.ucProject, 0, 6);
            this.tlpMore.Controls.Add(this.ucContract, 0, 5);
            this.tlpMore.Controls.Add(this.ucOrganization, 0, 4);
            this.tlpMore.Controls.Add(this.ucTafsili2, 0, 1);
            this.tlpMore.Controls.Add(this.ucTafsili1, 0, 0);
            this.tlpMore.Controls.Add(this.ucTafsili3, 0, 2);
            this.tlpMore.Controls.Add(this.ucTafsili4, 0, 3);
            this.tlpMore.Controls.Add(this.tlpExtra, 0, 8);
            this.tlpMore.Dock = DockStyle.Fill;
            this.tlpMore.Location = new Point(3, 3);
            this.tlpMore.Name = EncodedStrings.Get(4010);
            this.tlpMore.RowCount = 10;
            this.tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 95F));
            this.tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 75F));
            this.tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMore.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tlpMore.Size = new Size(815, 477);
            this.tlpMore.TabIndex = 20;
            // 
            // ucProject
            // 
            this.ucProject.BorderStyle = BorderStyle.FixedSingle;
            this.ucProject.btnText = EncodedStrings.Get(3818);
            this.ucProject.ChangedPlanningProgram = false;
            this.ucProject.Dock = DockStyle.Fill;
            this.ucProject.Enabled = false;
            this.ucProject.LabelText = EncodedStrings.Get(22042);
            this.ucProject.lblText = "";
            this.ucProject.Location = new Point(3, 258);
            this.ucProject.lstColumnsSize = new int[] { 150, 120, 50 };
            this.ucProject.MyPlanningProgram = null;
            this.ucProject.MyPlanningProgramDetail = null;
            this.ucProject.Name = EncodedStrings.Get(22062);
            this.ucProject.RightToLeft = RightToLeft.Yes;
            this.ucProject.ShowDetailRow = true;
            this.ucProject.Size = new Size(809, 69);
            this.ucProject.TabIndex = 33;
            this.ucProject.txtText = "";
            this.ucProject.txtWaterMarkText = EncodedStrings.Get(22042);
            // 
            // ucContract
            // 
            this.ucContract.BorderStyle = BorderStyle.FixedSingle;
            this.ucContract.btnText = EncodedStrings.Get(3818);
            this.ucContract.ChangedContract = false;
            this.ucContract.Dock = DockStyle.Fill;
            this.ucContract.Enabled = false;
            this.ucContract.LabelText = EncodedStrings.Get(22084);
            this.ucContract.lblText = "";
            this.ucContract.Location = new Point(3, 163);
            this.ucContract.lstColumnsSize = new int[] { 150, 120, 50 };
            this.ucContract.MyContract = null;
            this.ucContract.Name = EncodedStrings.Get(22110);
            this.ucContract.RightToLeft = RightToLeft.Yes;
            this.ucContract.ShowDateTime = false;
            this.ucContract.Size = new Size(809, 89);
            this.ucContract.TabIndex = 32;
            this.ucContract.txtText = "";
            this.ucContract.txtWaterMarkText = EncodedStrings.Get(22134);
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = false;
            this.ucOrganization.Dock = DockStyle.Left;
            this.ucOrganization.LableText = EncodedStrings.Get(15536);
            this.ucOrganization.Location = new Point(405, 131);
            this.ucOrganization.lstColumnsSize = new int[] { 150 };
            this.ucOrganization.Margin = new Padding(4, 3, 4, 3);
            this.ucOrganization.Name = EncodedStrings.Get(15560);
            this.ucOrganization.RightToLeft = RightToLeft.Yes;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new Size(406, 26);
            this.ucOrganization.TabIndex = 31;
            // 
            // ucTafsili2
            // 
            this.ucTafsili2.btnText = EncodedStrings.Get(15600);
            this.ucTafsili2.ChangedTafsili = false;
            this.ucTafsili2.Dock = DockStyle.Fill;
            this.ucTafsili2.LabelText = EncodedStrings.Get(29872);
            this.ucTafsili2.lblText = "";
            this.ucTafsili2.Location = new Point(4, 35);
            this.ucTafsili2.lstColumnsSize = new int[] { 150, 120, 40 };
            this.ucTafsili2.Margin = new Padding(4, 3, 4, 3);
            this.ucTafsili2.MyBankAccount = null;
            this.ucTafsili2.MyCompany = null;
            this.ucTafsili2.MyCost = null;
            this.ucTafsili2.MyPeople = null;
            this.ucTafsili2.MySandoogh = null;
            this.ucTafsili2.MyService = null;
            this.ucTafsili2.MyTafsili = null;
            this.ucTafsili2.Name = EncodedStrings.Get(15762);
            this.ucTafsili2.NoeHesabTafsiliList = (System.Collections.Generic.List<NoeHesab>)resources.GetObject(EncodedStrings.Get(15798));
            this.ucTafsili2.RightToLeft = RightToLeft.Yes;
            this.ucTafsili2.Size = new Size(807, 26);
            this.ucTafsili2.TabIndex = 18;
            this.ucTafsili2.txtText = "";
            this.ucTafsili2.txtWaterMarkText = EncodedStrings.Get(732);
            // 
            // ucTafsili1
            // 
            this.ucTafsili1.btnText = EncodedStrings.Get(15600);
            this.ucTafsili1.ChangedTafsili = false;
            this.ucTafsili1.Dock = DockStyle.Fill;
            this.ucTafsili1.LabelText = EncodedStrings.Get(29918);
            this.ucTafsili1.lblText = "";
            this.ucTafsili1.Location = new Point(4, 3);
            this.ucTafsili1.lstColumnsSize = new int[] { 150, 120, 40 };
            this.ucTafsili1.Margin = new Padding(4, 3, 4, 3);
            this.ucTafsili1.MyBankAccount = null;
            this.ucTafsili1.MyCompany = null;
            this.ucTafsili1.MyCost = null;
            this.ucTafsili1.MyPeople = null;
            this.ucTafsili1.MySandoogh = null;
            this.ucTafsili1.MyService = null;
            this.ucTafsili1.MyTafsili = null;
            this.ucTafsili1.Name = EncodedStrings.Get(15642);
            this.ucTafsili1.NoeHesabTafsiliList = (System.Collections.Generic.List<NoeHesab>)resources.GetObject(EncodedStrings.Get(15666));
            this.ucTafsili1.RightToLeft = RightToLeft.Yes;
            this.ucTafsili1.Size = new Size(807, 26);
            this.ucTafsili1.TabIndex = 18;
            this.ucTafsili1.txtText = "";
            this.ucTafsili1.txtWaterMarkText = EncodedStrings.Get(732);
            // 
            // ucTafsili3
            // 
            this.ucTafsili3.btnText = EncodedStrings.Get(15600);
            this.ucTafsili3.ChangedTafsili = false;
            this.ucTafsili3.Dock = DockStyle.Fill;
            this.ucTafsili3.LabelText = EncodedStrings.Get(29934);
            this.ucTafsili3.lblText = "";
            this.ucTafsili3.Location = new Point(4, 67);
            this.ucTafsili3.lstColumnsSize = new int[] { 150, 120, 40 };
            this.ucTafsili3.Margin = new Padding(4, 3, 4, 3);
            this.ucTafsili3.MyBankAccount = null;
            this.ucTafsili3.MyCompany = null;
            this.ucTafsili3.MyCost = null;
            this.ucTafsili3.MyPeople = null;
            this.ucTafsili3.MySandoogh = null;
            this.ucTafsili3.MyService = null;
            this.ucTafsili3.MyTafsili = null;
            this.ucTafsili3.Name = EncodedStrings.Get(15906);
            this.ucTafsili3.NoeHesabPeriod = NoeHesab.Marketer;
            this.ucTafsili3.NoeHesabTafsiliList = (System.Collections.Generic.List<NoeHesab>)resources.GetObject(EncodedStrings.Get(15944));
            this.ucTafsili3.RightToLeft = RightToLeft.Yes;
            this.ucTafsili3.Size = new Size(807, 26);
            this.ucTafsili3.TabIndex = 18;
            this.ucTafsili3.txtText = "";
            this.ucTafsili3.txtWaterMarkText = EncodedStrings.Get(732);
            // 
            // ucTafsili4
            // 
            this.ucTafsili4.btnText = EncodedStrings.Get(15600);
            this.ucTafsili4.ChangedTafsili = false;
            this.ucTafsili4.Dock = DockStyle.Fill;
            this.ucTafsili4.LabelText = EncodedStrings.Get(29970);
            this.ucTafsili4.lblText = "";
            this.ucTafsili4.Location = new Point(4, 99);
            this.ucTafsili4.lstColumnsSize = new int[] { 150, 120, 40 };
            this.ucTafsili4.Margin = new Padding(4, 3, 4, 3);
            this.ucTafsili4.MyBankAccount = null;
            this.ucTafsili4.MyCompany = null;
            this.ucTafsili4.MyCost = null;
            this.ucTafsili4.MyPeople = null;
            this.ucTafsili4.MySandoogh = null;
            this.ucTafsili4.MyService = null;
            this.ucTafsili4.MyTafsili = null;
            this.ucTafsili4.Name = EncodedStrings.Get(16054);
            this.ucTafsili4.NoeHesabPeriod = NoeHesab.Driver;
            this.ucTafsili4.NoeHesabTafsiliList = (System.Collections.Generic.List<NoeHesab>)resources.GetObject(EncodedStrings.Get(16090));
            this.ucTafsili4.RightToLeft = RightToLeft.Yes;
            this.ucTafsili4.Size = new Size(807, 26);
            this.ucTafsili4.TabIndex = 18;
            this.ucTafsili4.txtText = "";
            this.ucTafsili4.txtWaterMarkText = EncodedStrings.Get(732);
            // 
            // tlpExtra
            // 
            this.tlpExtra.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tlpExtra.ColumnCount = 2;
            this.tlpExtra.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55.31401F));
            this.tlpExtra.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 44.68599F));
            this.tlpExtra.Controls.Add(this.lblExtra, 0, 0);
            this.tlpExtra.Controls.Add(this.txtExtra, 1, 0);
            this.tlpExtra.Location = new Point(3, 365);
            this.tlpExtra.Name = EncodedStrings.Get(16166);
            this.tlpExtra.RowCount = 1;
            this.tlpExtra.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlpExtra.Size = new Size(469, 26);
            this.tlpExtra.TabIndex = 22;
            this.tlpExtra.Visible = false;
            // 
            // lblExtra
            // 
            this.lblExtra.Dock = DockStyle.Fill;
            this.lblExtra.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblExtra.Location = new Point(213, 0);
            this.lblExtra.Name = EncodedStrings.Get(16256);
            this.lblExtra.Size = new Size(253, 26);
            this.lblExtra.TabIndex = 0;
            this.lblExtra.Tag = EncodedStrings.Get(554);
            this.lblExtra.Text = EncodedStrings.Get(30004);
            this.lblExtra.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtExtra
            // 
            this.txtExtra.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtExtra.Font = new Font(EncodedStrings.Get(602), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtExtra.HelpIndex = null;
            this.txtExtra.Location = new Point(1, 1);
            this.txtExtra.Margin = new Padding(1);
            this.txtExtra.Multiline = true;
            this.txtExtra.Name = EncodedStrings.Get(16226);
            this.txtExtra.RightToLeft = RightToLeft.Yes;
            this.txtExtra.Size = new Size(208, 24);
            this.txtExtra.TabIndex = 0;
            this.txtExtra.Tag = EncodedStrings.Get(638);
            this.txtExtra.WaterMark = "";
            // 
            // tabPageAttachment
            // 
            this.tabPageAttachment.BackColor = SystemColors.Control;
            this.tabPageAttachment.Controls.Add(this.ucAttachment);
            this.tabPageAttachment.Location = new Point(4, 25);
            this.tabPageAttachment.Name = EncodedStrings.Get(22262);
            this.tabPageAttachment.Padding = new Padding(3);
            this.tabPageAttachment.Size = new Size(821, 483);
            this.tabPageAttachment.TabIndex = 2;
            this.tabPageAttachment.Text = EncodedStrings.Get(22292);
            // 
            // ucAttachment
            // 
            this.ucAttachment.BorderStyle = BorderStyle.FixedSingle;
            this.ucAttachment.Dock = DockStyle.Fill;
            this.ucAttachment.Dom_ID_AttachmentType = AttachmentType.BargashtAzForoosh;
            this.ucAttachment.Location = new Point(3, 3);
            this.ucAttachment.Margin = new Padding(0);
            this.ucAttachment.Name = EncodedStrings.Get(22306);
            this.ucAttachment.Reference_ID = 0L;
            this.ucAttachment.RightToLeft = RightToLeft.Yes;
            this.ucAttachment.Size = new Size(815, 477);
            this.ucAttachment.TabIndex = 43;
            // 
            // cmsOptions
            // 
            this.cmsOptions.Items.AddRange(new ToolStripItem[] { this.mnuOption1, this.mnuOption2 });
            this.cmsOptions.Name = EncodedStrings.Get(12388);
            this.cmsOptions.RightToLeft = RightToLeft.Yes;
            this.cmsOptions.Size = new Size(113, 48);
            // 
            // mnuOption1
            // 
            this.mnuOption1.Name = EncodedStrings.Get(12408);
            this.mnuOption1.Size = new Size(112, 22);
            this.mnuOption1.Text = EncodedStrings.Get(12430);
            // 
            // mnuOption2
            // 
            this.mnuOption2.Name = EncodedStrings.Get(12446);
            this.mnuOption2.Size = new Size(112, 22);
            this.mnuOption2.Text = EncodedStrings.Get(12470);
            // 
            // pnlKeys
            // 
            this.pnlKeys.BackgroundImage = (Image)resources.GetObject(EncodedStrings.Get(12486));
            this.pnlKeys.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlKeys.Controls.Add(this.btnKeyAction);
            this.pnlKeys.Controls.Add(this.btnOptions);
            this.pnlKeys.Controls.Add(this.btnApply);
            this.pnlKeys.Controls.Add(this.btnClose);
            this.pnlKeys.Controls.Add(this.btnSave);
            this.pnlKeys.Controls.Add(this.btnSelect);
            this.pnlKeys.Controls.Add(this.btnCancel);
            this.pnlKeys.Dock = DockStyle.Bottom;
            this.pnlKeys.Location = new Point(0, 517);
            this.pnlKeys.Name = EncodedStrings.Get(12544);
            this.pnlKeys.Size = new Size(834, 45);
            this.pnlKeys.TabIndex = 0;
            // 
            // btnKeyAction
            // 
            this.btnKeyAction.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnKeyAction.Font = new Font(EncodedStrings.Get(602), 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnKeyAction.Image = (Image)resources.GetObject(EncodedStrings.Get(30080));
            this.btnKeyAction.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnKeyAction.Location = new Point(573, 7);
            this.btnKeyAction.Name = EncodedStrings.Get(30124);
            this.btnKeyAction.Size = new Size(110, 31);
            this.btnKeyAction.TabIndex = 8;
            this.btnKeyAction.Tag = EncodedStrings.Get(2928);
            this.btnKeyAction.Text = EncodedStrings.Get(30156);
            this.btnKeyAction.TextAlign = ContentAlignment.MiddleRight;
            this.btnKeyAction.ThemeIconID = EncodedStrings.Get(12666);
            this.btnKeyAction.UseVisualStyleBackColor = true;
            // 
            // btnOptions
            // 
            this.btnOptions.AutoSize = true;
            this.btnOptions.ContextMenuStrip = this.cmsOptions;
            this.btnOptions.Font = new Font(EncodedStrings.Get(602), 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnOptions.Image = (Image)resources.GetObject(EncodedStrings.Get(30178));
            this.btnOptions.ImageAlign = ContentAlignment.MiddleRight;
            this.btnOptions.Location = new Point(293, 7);
            this.btnOptions.Name = EncodedStrings.Get(30224);
            this.btnOptions.RightToLeft = RightToLeft.No;
            this.btnOptions.Size = new Size(117, 31);
            this.btnOptions.TabIndex = 2;
            this.btnOptions.Text = EncodedStrings.Get(30258);
            this.btnOptions.TextAlign = ContentAlignment.MiddleLeft;
            this.btnOptions.ThemeIconID = null;
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // btnApply
            // 
            this.btnApply.Font = new Font(EncodedStrings.Get(602), 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnApply.Image = (Image)resources.GetObject(EncodedStrings.Get(12802));
            this.btnApply.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnApply.Location = new Point(195, 7);
            this.btnApply.Name = EncodedStrings.Get(12844);
            this.btnApply.Size = new Size(93, 31);
            this.btnApply.TabIndex = 1;
            this.btnApply.Tag = EncodedStrings.Get(2928);
            this.btnApply.Text = EncodedStrings.Get(12874);
            this.btnApply.TextAlign = ContentAlignment.MiddleRight;
            this.btnApply.ThemeIconID = EncodedStrings.Get(12666);
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.Font = new Font(EncodedStrings.Get(602), 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnClose.Image = (Image)resources.GetObject(EncodedStrings.Get(12894));
            this.btnClose.Location = new Point(788, 7);
            this.btnClose.Name = EncodedStrings.Get(12932);
            this.btnClose.Size = new Size(34, 31);
            this.btnClose.TabIndex = 6;
            this.btnClose.Tag = EncodedStrings.Get(2928);
            this.btnClose.ThemeIconID = EncodedStrings.Get(12666);
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Font = new Font(EncodedStrings.Get(602), 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnSave.Image = (Image)resources.GetObject(EncodedStrings.Get(30280));
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(688, 7);
            this.btnSave.Name = EncodedStrings.Get(30330);
            this.btnSave.Size = new Size(96, 31);
            this.btnSave.TabIndex = 3;
            this.btnSave.Tag = EncodedStrings.Get(2928);
            this.btnSave.Text = EncodedStrings.Get(30368);
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.ThemeIconID = EncodedStrings.Get(12666);
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Font = new Font(EncodedStrings.Get(602), 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnSelect.Image = (Image)resources.GetObject(EncodedStrings.Get(13066));
            this.btnSelect.ImageAlign = ContentAlignment.MiddleRight;
            this.btnSelect.Location = new Point(12, 7);
            this.btnSelect.Name = EncodedStrings.Get(13098);
            this.btnSelect.Size = new Size(78, 31);
            this.btnSelect.TabIndex = 7;
            this.btnSelect.Tag = EncodedStrings.Get(2928);
            this.btnSelect.Text = EncodedStrings.Get(13118);
            this.btnSelect.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSelect.ThemeIconID = EncodedStrings.Get(13134);
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new Font(EncodedStrings.Get(602), 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnCancel.Image = (Image)resources.GetObject(EncodedStrings.Get(13154));
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(96, 7);
            this.btnCancel.Name = EncodedStrings.Get(13184);
            this.btnCancel.Size = new Size(94, 31);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Tag = EncodedStrings.Get(2928);
            this.btnCancel.Text = EncodedStrings.Get(30392);
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.ThemeIconID = EncodedStrings.Get(12666);
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmBargashtAzForooshAdd_Old
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(834, 562);
            this.Controls.Add(this.pnlKeys);
            this.Controls.Add(this.pnlMain);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new Size(790, 580);
            this.Name = EncodedStrings.Get(28146);
            this.Text = EncodedStrings.Get(30468);
            this.FormClosing += new FormClosingEventHandler(this.frmBargashtAzForooshAdd_Old_FormClosing);
            this.Load += new System.EventHandler(this.frmBargashtAzForooshAdd_Old_Load);
            this.KeyDown += new KeyEventHandler(this.frmBargashtAzForooshAdd_Old_KeyDown);
            this.pnlMain.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabPageMain.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.tlpPacking.ResumeLayout(false);
            this.tlpPackingDetail.ResumeLayout(false);
            this.tlpPackingDetail.PerformLayout();
            this.tlpDescription.ResumeLayout(false);
            this.tlpDescription.PerformLayout();
            this.tlpEntryNumber.ResumeLayout(false);
            this.tlpEntryNumber.PerformLayout();
            this.tlpGridButtons.ResumeLayout(false);
            this.grpSummary.ResumeLayout(false);
            this.tlpSummary.ResumeLayout(false);
            this.tlpSummary.PerformLayout();
            this.grpForoosh.ResumeLayout(false);
            this.tlpForoosh.ResumeLayout(false);
            this.tabPageMore.ResumeLayout(false);
            this.tlpMore.ResumeLayout(false);
            this.tlpExtra.ResumeLayout(false);
            this.tlpExtra.PerformLayout();
            this.tabPageAttachment.ResumeLayout(false);
            this.cmsOptions.ResumeLayout(false);
            this.pnlKeys.ResumeLayout(false);
            this.pnlKeys.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
