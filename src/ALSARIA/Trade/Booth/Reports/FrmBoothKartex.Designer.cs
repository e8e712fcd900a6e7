using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using System.Collections.Generic;
using ALSARIA.Base.SettingManagement;
using ALSARIA.EntityView;
using ALSARIA.Entity;
using ResourceStrings;
using System;
namespace ALSARIA.Trade.Booth.Reports
{
    public partial class FrmBoothKartex : frmBaseView
    {
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBoothKartex));
            this.tlpHeader = new System.Windows.Forms.TableLayoutPanel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.tlpGrids = new System.Windows.Forms.TableLayoutPanel();
            this.gridMain = new UserControls.ucGridJanusProperty();
            this.gridDetail = new UserControls.ucGridJanusProperty();
            this.chkDateExtra = new ALSARIA.Controls.sCheckBox();
            this.grpReportType = new System.Windows.Forms.GroupBox();
            this.tlpReportType = new System.Windows.Forms.TableLayoutPanel();
            this.rbReportType1 = new ALSARIA.Controls.sRadioButton();
            this.rbReportType3 = new ALSARIA.Controls.sRadioButton();
            this.rbReportType2 = new ALSARIA.Controls.sRadioButton();
            this.grpOrder = new System.Windows.Forms.GroupBox();
            this.tlpOrder = new System.Windows.Forms.TableLayoutPanel();
            this.rbOrder1 = new ALSARIA.Controls.sRadioButton();
            this.rbOrder2 = new ALSARIA.Controls.sRadioButton();
            this.grpDocumentType = new System.Windows.Forms.GroupBox();
            this.tlpDocumentType = new System.Windows.Forms.TableLayoutPanel();
            this.rbDocType6 = new ALSARIA.Controls.sRadioButton();
            this.rbDocTypeAll = new ALSARIA.Controls.sRadioButton();
            this.rbDocType5 = new ALSARIA.Controls.sRadioButton();
            this.rbDocType2 = new ALSARIA.Controls.sRadioButton();
            this.rbDocType4 = new ALSARIA.Controls.sRadioButton();
            this.rbDocType3 = new ALSARIA.Controls.sRadioButton();
            this.chkPersonGroup = new ALSARIA.Controls.sCheckBox();
            this.chkProductGroup = new ALSARIA.Controls.sCheckBox();
            this.chkProduct = new ALSARIA.Controls.sCheckBox();
            this.tlpDate = new System.Windows.Forms.TableLayoutPanel();
            this.lblDateFrom = new System.Windows.Forms.Label();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.dateFrom = new UserControls.ucDate();
            this.dateTo = new UserControls.ucDate();
            this.chkAccount = new ALSARIA.Controls.sCheckBox();
            this.chkStore = new ALSARIA.Controls.sCheckBox();
            this.chkDate = new ALSARIA.Controls.sCheckBox();
            this.tlpPersonGroup = new System.Windows.Forms.TableLayoutPanel();
            this.personGroupFrom = new UserControls.ucGroohAshkhasProperty();
            this.personGroupTo = new UserControls.ucGroohAshkhasProperty();
            this.tlpProductGroup = new System.Windows.Forms.TableLayoutPanel();
            this.productGroupFrom = new UserControls.ucGroohKalaProperty();
            this.productGroupTo = new UserControls.ucGroohKalaProperty();
            this.tlpStore = new System.Windows.Forms.TableLayoutPanel();
            this.storeFrom = new UserControls.ucAnbarProperty();
            this.storeTo = new UserControls.ucAnbarProperty();
            this.tlpAccount = new System.Windows.Forms.TableLayoutPanel();
            this.accountFrom = new UserControls.ucTafsiliProperty();
            this.accountTo = new UserControls.ucTafsiliProperty();
            this.tlpProduct = new System.Windows.Forms.TableLayoutPanel();
            this.productFrom = new UserControls.ucKalaProperty();
            this.productTo = new UserControls.ucKalaProperty();
            this.tabMain = new ALSARIA.Controls.sTabPage();
            this.tabFilters = new System.Windows.Forms.TabPage();
            this.tlpFilters = new System.Windows.Forms.TableLayoutPanel();
            this.chkTime = new ALSARIA.Controls.sCheckBox();
            this.tlpTime = new System.Windows.Forms.TableLayoutPanel();
            this.timeTo = new UserControls.ucTime();
            this.lblTimeFrom = new System.Windows.Forms.Label();
            this.lblTimeTo = new System.Windows.Forms.Label();
            this.timeFrom = new UserControls.ucTime();
            this.clbItems = new UserControls.ucCheckedListBox();
            this.lstProducts = new System.Windows.Forms.ListBox();
            this.productSelector = new UserControls.ucKalaProperty();
            this.financeCycle = new UserControls.ucFinance_CycleProperty();
            this.organization = new UserControls.ucOrganizationProperty();
            this.chkRange = new ALSARIA.Controls.sCheckBox();
            this.tlpRange = new System.Windows.Forms.TableLayoutPanel();
            this.txtRangeFrom = new ALSARIA.Controls.sTextBox();
            this.lblRangeFrom = new System.Windows.Forms.Label();
            this.lblRangeTo = new System.Windows.Forms.Label();
            this.txtRangeTo = new ALSARIA.Controls.sTextBox();
            this.tlpRangeCombos = new System.Windows.Forms.TableLayoutPanel();
            this.cmbRange1 = new ALSARIA.Controls.sComboBox();
            this.cmbRange2 = new ALSARIA.Controls.sComboBox();
            this.tabResult = new System.Windows.Forms.TabPage();
            this.toolbar = new UserControls.ucToolbarProperty();
            this.tlpHeader.SuspendLayout();
            this.tlpGrids.SuspendLayout();
            this.grpReportType.SuspendLayout();
            this.tlpReportType.SuspendLayout();
            this.grpOrder.SuspendLayout();
            this.tlpOrder.SuspendLayout();
            this.grpDocumentType.SuspendLayout();
            this.tlpDocumentType.SuspendLayout();
            this.tlpDate.SuspendLayout();
            this.tlpPersonGroup.SuspendLayout();
            this.tlpProductGroup.SuspendLayout();
            this.tlpStore.SuspendLayout();
            this.tlpAccount.SuspendLayout();
            this.tlpProduct.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabFilters.SuspendLayout();
            this.tlpFilters.SuspendLayout();
            this.tlpTime.SuspendLayout();
            this.tlpRange.SuspendLayout();
            this.tlpRangeCombos.SuspendLayout();
            this.tabResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpHeader
            // 
            this.tlpHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpHeader.ColumnCount = 4;
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.71218F));
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.66421F));
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.51661F));
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.10701F));
            this.tlpHeader.Controls.Add(this.lblHeader, 0, 0);
            this.tlpHeader.Location = new System.Drawing.Point(0, 0);
            this.tlpHeader.Name = BoothStrings.Get(4162);
            this.tlpHeader.RowCount = 1;
            this.tlpHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpHeader.Size = new System.Drawing.Size(200, 100);
            this.tlpHeader.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblHeader.Location = new System.Drawing.Point(3, 0);
            this.lblHeader.Name = BoothStrings.Get(4216);
            this.lblHeader.Size = new System.Drawing.Size(29, 100);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Tag = BoothStrings.Get(4232);
            this.lblHeader.Text = BoothStrings.Get(498);
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoEllipsis = true;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Font = new System.Drawing.Font(BoothStrings.Get(4200), 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblInfo.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblInfo.Location = new System.Drawing.Point(3, 0);
            this.lblInfo.Name = BoothStrings.Get(4238);
            this.lblInfo.Size = new System.Drawing.Size(271, 32);
            this.lblInfo.TabIndex = 3;
            this.lblInfo.Tag = BoothStrings.Get(4254);
            this.lblInfo.Text = BoothStrings.Get(538);
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpGrids
            // 
            this.tlpGrids.ColumnCount = 1;
            this.tlpGrids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGrids.Controls.Add(this.gridMain, 0, 0);
            this.tlpGrids.Controls.Add(this.gridDetail, 0, 1);
            this.tlpGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGrids.Location = new System.Drawing.Point(3, 3);
            this.tlpGrids.Name = BoothStrings.Get(4260);
            this.tlpGrids.RowCount = 2;
            this.tlpGrids.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpGrids.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpGrids.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGrids.Size = new System.Drawing.Size(770, 492);
            this.tlpGrids.TabIndex = 61;
            // 
            // gridMain
            // 
            this.gridMain.DataSource = null;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.Location = new System.Drawing.Point(3, 4);
            this.gridMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridMain.Name = BoothStrings.Get(4278);
            this.gridMain.NextControlForSendingFocuse = null;
            this.gridMain.PrintSettings = null;
            this.gridMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridMain.ShowColumnHeader = true;
            this.gridMain.ShowFilterBar = true;
            this.gridMain.ShowGroupBox = true;
            this.gridMain.ShowGroupTotal = true;
            this.gridMain.ShowLblSelectAll = false;
            this.gridMain.ShowRowHeader = true;
            this.gridMain.ShowToolBar = true;
            this.gridMain.ShowTotalRow = true;
            this.gridMain.Size = new System.Drawing.Size(764, 238);
            this.gridMain.TabIndex = 17;
            // 
            // gridDetail
            // 
            this.gridDetail.DataSource = null;
            this.gridDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDetail.Location = new System.Drawing.Point(3, 250);
            this.gridDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridDetail.Name = BoothStrings.Get(4300);
            this.gridDetail.NextControlForSendingFocuse = null;
            this.gridDetail.PrintSettings = null;
            this.gridDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridDetail.ShowColumnHeader = true;
            this.gridDetail.ShowFilterBar = true;
            this.gridDetail.ShowGroupBox = true;
            this.gridDetail.ShowGroupTotal = true;
            this.gridDetail.ShowLblSelectAll = false;
            this.gridDetail.ShowRowHeader = true;
            this.gridDetail.ShowToolBar = true;
            this.gridDetail.ShowTotalRow = true;
            this.gridDetail.Size = new System.Drawing.Size(764, 238);
            this.gridDetail.TabIndex = 18;
            // 
            // chkDateExtra
            // 
            this.chkDateExtra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDateExtra.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkDateExtra.Location = new System.Drawing.Point(3, 3);
            this.chkDateExtra.Name = BoothStrings.Get(4324);
            this.chkDateExtra.Size = new System.Drawing.Size(189, 26);
            this.chkDateExtra.TabIndex = 59;
            this.chkDateExtra.Tag = BoothStrings.Get(4232);
            this.chkDateExtra.Text = BoothStrings.Get(4354);
            this.chkDateExtra.UseVisualStyleBackColor = true;
            this.chkDateExtra.Visible = false;
            // 
            // grpReportType
            // 
            this.grpReportType.Controls.Add(this.tlpReportType);
            this.grpReportType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpReportType.Location = new System.Drawing.Point(3, 3);
            this.grpReportType.Name = BoothStrings.Get(4394);
            this.tlpFilters.SetRowSpan(this.grpReportType, 2);
            this.grpReportType.Size = new System.Drawing.Size(279, 58);
            this.grpReportType.TabIndex = 57;
            this.grpReportType.TabStop = false;
            this.grpReportType.Text = BoothStrings.Get(4416);
            // 
            // tlpReportType
            // 
            this.tlpReportType.ColumnCount = 4;
            this.tlpReportType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpReportType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpReportType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpReportType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 133F));
            this.tlpReportType.Controls.Add(this.rbReportType1, 0, 0);
            this.tlpReportType.Controls.Add(this.rbReportType3, 2, 0);
            this.tlpReportType.Controls.Add(this.rbReportType2, 1, 0);
            this.tlpReportType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpReportType.Location = new System.Drawing.Point(3, 19);
            this.tlpReportType.Name = BoothStrings.Get(4440);
            this.tlpReportType.RowCount = 1;
            this.tlpReportType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpReportType.Size = new System.Drawing.Size(273, 36);
            this.tlpReportType.TabIndex = 2;
            // 
            // rbReportType1
            // 
            this.rbReportType1.Checked = true;
            this.rbReportType1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbReportType1.Location = new System.Drawing.Point(136, 3);
            this.rbReportType1.Name = BoothStrings.Get(4478);
            this.rbReportType1.Size = new System.Drawing.Size(134, 30);
            this.rbReportType1.TabIndex = 0;
            this.rbReportType1.TabStop = true;
            this.rbReportType1.Text = BoothStrings.Get(4514);
            this.rbReportType1.UseVisualStyleBackColor = true;
            this.rbReportType1.CheckedChanged += new System.EventHandler(this.rbReportType1_CheckedChanged);
            // 
            // rbReportType3
            // 
            this.rbReportType3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbReportType3.Location = new System.Drawing.Point(-64, 3);
            this.rbReportType3.Name = BoothStrings.Get(4546);
            this.rbReportType3.Size = new System.Drawing.Size(94, 30);
            this.rbReportType3.TabIndex = 1;
            this.rbReportType3.Text = BoothStrings.Get(4564);
            this.rbReportType3.UseVisualStyleBackColor = true;
            this.rbReportType3.Visible = false;
            this.rbReportType3.CheckedChanged += new System.EventHandler(this.rbReportType3_CheckedChanged);
            // 
            // rbReportType2
            // 
            this.rbReportType2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbReportType2.Location = new System.Drawing.Point(36, 3);
            this.rbReportType2.Name = BoothStrings.Get(4578);
            this.rbReportType2.Size = new System.Drawing.Size(94, 30);
            this.rbReportType2.TabIndex = 1;
            this.rbReportType2.Text = BoothStrings.Get(4602);
            this.rbReportType2.UseVisualStyleBackColor = true;
            this.rbReportType2.Visible = false;
            this.rbReportType2.CheckedChanged += new System.EventHandler(this.rbReportType2_CheckedChanged);
            // 
            // grpOrder
            // 
            this.grpOrder.Controls.Add(this.tlpOrder);
            this.grpOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpOrder.Location = new System.Drawing.Point(573, 335);
            this.grpOrder.Name = BoothStrings.Get(4618);
            this.grpOrder.Size = new System.Drawing.Size(194, 54);
            this.grpOrder.TabIndex = 56;
            this.grpOrder.TabStop = false;
            // 
            // tlpOrder
            // 
            this.tlpOrder.ColumnCount = 2;
            this.tlpOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrder.Controls.Add(this.rbOrder1, 0, 0);
            this.tlpOrder.Controls.Add(this.rbOrder2, 1, 0);
            this.tlpOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpOrder.Location = new System.Drawing.Point(3, 19);
            this.tlpOrder.Name = BoothStrings.Get(4640);
            this.tlpOrder.RowCount = 1;
            this.tlpOrder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOrder.Size = new System.Drawing.Size(188, 32);
            this.tlpOrder.TabIndex = 2;
            // 
            // rbOrder1
            // 
            this.rbOrder1.Checked = true;
            this.rbOrder1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbOrder1.Location = new System.Drawing.Point(97, 3);
            this.rbOrder1.Name = BoothStrings.Get(4678);
            this.rbOrder1.Size = new System.Drawing.Size(88, 26);
            this.rbOrder1.TabIndex = 1;
            this.rbOrder1.TabStop = true;
            this.rbOrder1.Text = BoothStrings.Get(4700);
            this.rbOrder1.UseVisualStyleBackColor = true;
            this.rbOrder1.CheckedChanged += new System.EventHandler(this.rbOrder1_CheckedChanged);
            // 
            // rbOrder2
            // 
            this.rbOrder2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbOrder2.Location = new System.Drawing.Point(3, 3);
            this.rbOrder2.Name = BoothStrings.Get(4716);
            this.rbOrder2.Size = new System.Drawing.Size(88, 26);
            this.rbOrder2.TabIndex = 0;
            this.rbOrder2.Text = BoothStrings.Get(4738);
            this.rbOrder2.UseVisualStyleBackColor = true;
            this.rbOrder2.CheckedChanged += new System.EventHandler(this.rbOrder2_CheckedChanged);
            // 
            // grpDocumentType
            // 
            this.tlpFilters.SetColumnSpan(this.grpDocumentType, 2);
            this.grpDocumentType.Controls.Add(this.tlpDocumentType);
            this.grpDocumentType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDocumentType.Location = new System.Drawing.Point(3, 335);
            this.grpDocumentType.Name = BoothStrings.Get(4752);
            this.grpDocumentType.Size = new System.Drawing.Size(564, 54);
            this.grpDocumentType.TabIndex = 55;
            this.grpDocumentType.TabStop = false;
            this.grpDocumentType.Visible = false;
            // 
            // tlpDocumentType
            // 
            this.tlpDocumentType.ColumnCount = 7;
            this.tlpDocumentType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpDocumentType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpDocumentType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpDocumentType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpDocumentType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpDocumentType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpDocumentType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDocumentType.Controls.Add(this.rbDocType6, 5, 0);
            this.tlpDocumentType.Controls.Add(this.rbDocTypeAll, 0, 0);
            this.tlpDocumentType.Controls.Add(this.rbDocType5, 4, 0);
            this.tlpDocumentType.Controls.Add(this.rbDocType2, 1, 0);
            this.tlpDocumentType.Controls.Add(this.rbDocType4, 3, 0);
            this.tlpDocumentType.Controls.Add(this.rbDocType3, 2, 0);
            this.tlpDocumentType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDocumentType.Location = new System.Drawing.Point(3, 19);
            this.tlpDocumentType.Name = BoothStrings.Get(4786);
            this.tlpDocumentType.RowCount = 1;
            this.tlpDocumentType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDocumentType.Size = new System.Drawing.Size(558, 32);
            this.tlpDocumentType.TabIndex = 67;
            // 
            // rbDocType6
            // 
            this.rbDocType6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbDocType6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbDocType6.Location = new System.Drawing.Point(21, 3);
            this.rbDocType6.Name = BoothStrings.Get(4824);
            this.rbDocType6.Size = new System.Drawing.Size(74, 26);
            this.rbDocType6.TabIndex = 59;
            this.rbDocType6.Text = BoothStrings.Get(4844);
            this.rbDocType6.UseVisualStyleBackColor = true;
            this.rbDocType6.Visible = false;
            this.rbDocType6.CheckedChanged += new System.EventHandler(this.rbDocType6_CheckedChanged);
            // 
            // rbDocTypeAll
            // 
            this.rbDocTypeAll.Checked = true;
            this.rbDocTypeAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbDocTypeAll.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbDocTypeAll.Location = new System.Drawing.Point(481, 3);
            this.rbDocTypeAll.Name = BoothStrings.Get(4858);
            this.rbDocTypeAll.Size = new System.Drawing.Size(74, 26);
            this.rbDocTypeAll.TabIndex = 1;
            this.rbDocTypeAll.TabStop = true;
            this.rbDocTypeAll.Text = BoothStrings.Get(4874);
            this.rbDocTypeAll.UseVisualStyleBackColor = true;
            this.rbDocTypeAll.CheckedChanged += new System.EventHandler(this.rbDocTypeAll_CheckedChanged);
            // 
            // rbDocType5
            // 
            this.rbDocType5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbDocType5.Enabled = false;
            this.rbDocType5.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbDocType5.Location = new System.Drawing.Point(101, 3);
            this.rbDocType5.Name = BoothStrings.Get(4886);
            this.rbDocType5.Size = new System.Drawing.Size(114, 26);
            this.rbDocType5.TabIndex = 58;
            this.rbDocType5.Text = BoothStrings.Get(4920);
            this.rbDocType5.UseVisualStyleBackColor = true;
            this.rbDocType5.Visible = false;
            this.rbDocType5.CheckedChanged += new System.EventHandler(this.rbDocType5_CheckedChanged);
            // 
            // rbDocType2
            // 
            this.rbDocType2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbDocType2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbDocType2.Location = new System.Drawing.Point(381, 3);
            this.rbDocType2.Name = BoothStrings.Get(4944);
            this.rbDocType2.Size = new System.Drawing.Size(94, 26);
            this.rbDocType2.TabIndex = 0;
            this.rbDocType2.Text = BoothStrings.Get(4970);
            this.rbDocType2.UseVisualStyleBackColor = true;
            this.rbDocType2.CheckedChanged += new System.EventHandler(this.rbDocType2_CheckedChanged);
            // 
            // rbDocType4
            // 
            this.rbDocType4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbDocType4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbDocType4.Location = new System.Drawing.Point(221, 3);
            this.rbDocType4.Name = BoothStrings.Get(4992);
            this.rbDocType4.Size = new System.Drawing.Size(74, 26);
            this.rbDocType4.TabIndex = 57;
            this.rbDocType4.Text = BoothStrings.Get(5014);
            this.rbDocType4.UseVisualStyleBackColor = true;
            this.rbDocType4.CheckedChanged += new System.EventHandler(this.rbDocType4_CheckedChanged);
            // 
            // rbDocType3
            // 
            this.rbDocType3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbDocType3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbDocType3.Location = new System.Drawing.Point(301, 3);
            this.rbDocType3.Name = BoothStrings.Get(5028);
            this.rbDocType3.Size = new System.Drawing.Size(74, 26);
            this.rbDocType3.TabIndex = 39;
            this.rbDocType3.Text = BoothStrings.Get(1136);
            this.rbDocType3.UseVisualStyleBackColor = true;
            this.rbDocType3.CheckedChanged += new System.EventHandler(this.rbDocType3_CheckedChanged);
            // 
            // chkPersonGroup
            // 
            this.chkPersonGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPersonGroup.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkPersonGroup.Location = new System.Drawing.Point(573, 201);
            this.chkPersonGroup.Name = BoothStrings.Get(5046);
            this.chkPersonGroup.Size = new System.Drawing.Size(194, 28);
            this.chkPersonGroup.TabIndex = 4;
            this.chkPersonGroup.Tag = BoothStrings.Get(4232);
            this.chkPersonGroup.Text = BoothStrings.Get(5080);
            this.chkPersonGroup.UseVisualStyleBackColor = true;
            this.chkPersonGroup.CheckedChanged += new System.EventHandler(this.chkPersonGroup_CheckedChanged);
            // 
            // chkProductGroup
            // 
            this.chkProductGroup.BackColor = System.Drawing.Color.FromArgb(235, 245, 255);
            this.chkProductGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkProductGroup.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkProductGroup.Location = new System.Drawing.Point(573, 133);
            this.chkProductGroup.Name = BoothStrings.Get(5120);
            this.chkProductGroup.Size = new System.Drawing.Size(194, 28);
            this.chkProductGroup.TabIndex = 0;
            this.chkProductGroup.Tag = BoothStrings.Get(4232);
            this.chkProductGroup.Text = BoothStrings.Get(5150);
            this.chkProductGroup.UseVisualStyleBackColor = false;
            this.chkProductGroup.CheckedChanged += new System.EventHandler(this.chkProductGroup_CheckedChanged);
            // 
            // chkProduct
            // 
            this.chkProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkProduct.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkProduct.Location = new System.Drawing.Point(573, 167);
            this.chkProduct.Name = BoothStrings.Get(5188);
            this.chkProduct.Size = new System.Drawing.Size(194, 28);
            this.chkProduct.TabIndex = 2;
            this.chkProduct.Tag = BoothStrings.Get(4232);
            this.chkProduct.Text = BoothStrings.Get(5206);
            this.chkProduct.UseVisualStyleBackColor = true;
            this.chkProduct.CheckedChanged += new System.EventHandler(this.chkProduct_CheckedChanged);
            // 
            // tlpDate
            // 
            this.tlpDate.ColumnCount = 5;
            this.tlpFilters.SetColumnSpan(this.tlpDate, 2);
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDate.Controls.Add(this.lblDateFrom, 0, 0);
            this.tlpDate.Controls.Add(this.lblDateTo, 2, 0);
            this.tlpDate.Controls.Add(this.dateFrom, 1, 0);
            this.tlpDate.Controls.Add(this.dateTo, 3, 0);
            this.tlpDate.Controls.Add(this.chkDateExtra, 4, 0);
            this.tlpDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDate.Enabled = false;
            this.tlpDate.Location = new System.Drawing.Point(0, 64);
            this.tlpDate.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDate.Name = BoothStrings.Get(5234);
            this.tlpDate.RowCount = 1;
            this.tlpDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDate.Size = new System.Drawing.Size(570, 34);
            this.tlpDate.TabIndex = 11;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDateFrom.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDateFrom.Location = new System.Drawing.Point(523, 0);
            this.lblDateFrom.Name = BoothStrings.Get(5260);
            this.lblDateFrom.Size = new System.Drawing.Size(44, 34);
            this.lblDateFrom.TabIndex = 5;
            this.lblDateFrom.Tag = BoothStrings.Get(4232);
            this.lblDateFrom.Text = BoothStrings.Get(5286);
            this.lblDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDateTo
            // 
            this.lblDateTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDateTo.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDateTo.Location = new System.Drawing.Point(343, 0);
            this.lblDateTo.Name = BoothStrings.Get(5294);
            this.lblDateTo.Size = new System.Drawing.Size(44, 34);
            this.lblDateTo.TabIndex = 9;
            this.lblDateTo.Tag = BoothStrings.Get(4232);
            this.lblDateTo.Text = BoothStrings.Get(5322);
            this.lblDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateFrom
            // 
            this.dateFrom.BackColor = System.Drawing.Color.LightSlateGray;
            this.dateFrom.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dateFrom.Dock = System.Windows.Forms.DockStyle.Left;
            this.dateFrom.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.dateFrom.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dateFrom.Location = new System.Drawing.Point(393, 3);
            this.dateFrom.Name = BoothStrings.Get(5332);
            this.dateFrom.Padding = new System.Windows.Forms.Padding(1);
            this.dateFrom.Size = new System.Drawing.Size(124, 28);
            this.dateFrom.TabIndex = 0;
            this.dateFrom.Tag = BoothStrings.Get(5356);
            // 
            // dateTo
            // 
            this.dateTo.BackColor = System.Drawing.Color.LightSlateGray;
            this.dateTo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dateTo.Dock = System.Windows.Forms.DockStyle.Left;
            this.dateTo.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.dateTo.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dateTo.Location = new System.Drawing.Point(213, 3);
            this.dateTo.Name = BoothStrings.Get(5362);
            this.dateTo.Padding = new System.Windows.Forms.Padding(1);
            this.dateTo.Size = new System.Drawing.Size(124, 28);
            this.dateTo.TabIndex = 1;
            this.dateTo.Tag = BoothStrings.Get(5356);
            // 
            // chkAccount
            // 
            this.chkAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAccount.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkAccount.Location = new System.Drawing.Point(573, 235);
            this.chkAccount.Name = BoothStrings.Get(5388);
            this.chkAccount.Size = new System.Drawing.Size(194, 28);
            this.chkAccount.TabIndex = 6;
            this.chkAccount.Tag = BoothStrings.Get(4232);
            this.chkAccount.Text = BoothStrings.Get(5412);
            this.chkAccount.UseVisualStyleBackColor = true;
            this.chkAccount.CheckedChanged += new System.EventHandler(this.chkAccount_CheckedChanged);
            // 
            // chkStore
            // 
            this.chkStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkStore.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkStore.Location = new System.Drawing.Point(573, 269);
            this.chkStore.Name = BoothStrings.Get(5442);
            this.chkStore.Size = new System.Drawing.Size(194, 28);
            this.chkStore.TabIndex = 8;
            this.chkStore.Tag = BoothStrings.Get(4232);
            this.chkStore.Text = BoothStrings.Get(5462);
            this.chkStore.UseVisualStyleBackColor = true;
            this.chkStore.CheckedChanged += new System.EventHandler(this.chkStore_CheckedChanged);
            // 
            // chkDate
            // 
            this.chkDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDate.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkDate.Location = new System.Drawing.Point(573, 67);
            this.chkDate.Name = BoothStrings.Get(5490);
            this.chkDate.Size = new System.Drawing.Size(194, 28);
            this.chkDate.TabIndex = 10;
            this.chkDate.Tag = BoothStrings.Get(4232);
            this.chkDate.Text = BoothStrings.Get(5510);
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // tlpPersonGroup
            // 
            this.tlpPersonGroup.ColumnCount = 2;
            this.tlpFilters.SetColumnSpan(this.tlpPersonGroup, 2);
            this.tlpPersonGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPersonGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPersonGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPersonGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPersonGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPersonGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPersonGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPersonGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPersonGroup.Controls.Add(this.personGroupFrom, 0, 0);
            this.tlpPersonGroup.Controls.Add(this.personGroupTo, 1, 0);
            this.tlpPersonGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPersonGroup.Enabled = false;
            this.tlpPersonGroup.Location = new System.Drawing.Point(3, 201);
            this.tlpPersonGroup.Name = BoothStrings.Get(5540);
            this.tlpPersonGroup.RowCount = 1;
            this.tlpPersonGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPersonGroup.Size = new System.Drawing.Size(564, 28);
            this.tlpPersonGroup.TabIndex = 64;
            // 
            // personGroupFrom
            // 
            this.personGroupFrom.btnText = "";
            this.personGroupFrom.ChangedGroohAshkhas = false;
            this.personGroupFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.personGroupFrom.LabelText = BoothStrings.Get(5286);
            this.personGroupFrom.lblText = "";
            this.personGroupFrom.Location = new System.Drawing.Point(283, 1);
            this.personGroupFrom.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.personGroupFrom.Margin = new System.Windows.Forms.Padding(1);
            this.personGroupFrom.MyGroohAshkhas = null;
            this.personGroupFrom.Name = BoothStrings.Get(5578);
            this.personGroupFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.personGroupFrom.Size = new System.Drawing.Size(280, 26);
            this.personGroupFrom.TabIndex = 62;
            this.personGroupFrom.txtText = "";
            this.personGroupFrom.txtWaterMarkText = BoothStrings.Get(5614);
            // 
            // personGroupTo
            // 
            this.personGroupTo.btnText = "";
            this.personGroupTo.ChangedGroohAshkhas = false;
            this.personGroupTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.personGroupTo.LabelText = BoothStrings.Get(5322);
            this.personGroupTo.lblText = "";
            this.personGroupTo.Location = new System.Drawing.Point(1, 1);
            this.personGroupTo.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.personGroupTo.Margin = new System.Windows.Forms.Padding(1);
            this.personGroupTo.MyGroohAshkhas = null;
            this.personGroupTo.Name = BoothStrings.Get(5620);
            this.personGroupTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.personGroupTo.Size = new System.Drawing.Size(280, 26);
            this.personGroupTo.TabIndex = 62;
            this.personGroupTo.txtText = "";
            this.personGroupTo.txtWaterMarkText = BoothStrings.Get(5614);
            // 
            // tlpProductGroup
            // 
            this.tlpProductGroup.ColumnCount = 2;
            this.tlpFilters.SetColumnSpan(this.tlpProductGroup, 2);
            this.tlpProductGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpProductGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpProductGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpProductGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpProductGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpProductGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpProductGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpProductGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpProductGroup.Controls.Add(this.productGroupFrom, 0, 0);
            this.tlpProductGroup.Controls.Add(this.productGroupTo, 1, 0);
            this.tlpProductGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpProductGroup.Enabled = false;
            this.tlpProductGroup.Location = new System.Drawing.Point(3, 133);
            this.tlpProductGroup.Name = BoothStrings.Get(5658);
            this.tlpProductGroup.RowCount = 1;
            this.tlpProductGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpProductGroup.Size = new System.Drawing.Size(564, 28);
            this.tlpProductGroup.TabIndex = 62;
            // 
            // productGroupFrom
            // 
            this.productGroupFrom.btnText = "";
            this.productGroupFrom.ChangedGroohKala = false;
            this.productGroupFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productGroupFrom.LabelText = BoothStrings.Get(5286);
            this.productGroupFrom.lblText = "";
            this.productGroupFrom.Location = new System.Drawing.Point(283, 1);
            this.productGroupFrom.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.productGroupFrom.Margin = new System.Windows.Forms.Padding(1);
            this.productGroupFrom.MyGroohKala = null;
            this.productGroupFrom.Name = BoothStrings.Get(5688);
            this.productGroupFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.productGroupFrom.Size = new System.Drawing.Size(280, 26);
            this.productGroupFrom.TabIndex = 62;
            this.productGroupFrom.txtText = "";
            this.productGroupFrom.txtWaterMarkText = BoothStrings.Get(5614);
            // 
            // productGroupTo
            // 
            this.productGroupTo.btnText = "";
            this.productGroupTo.ChangedGroohKala = false;
            this.productGroupTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productGroupTo.LabelText = BoothStrings.Get(5322);
            this.productGroupTo.lblText = "";
            this.productGroupTo.Location = new System.Drawing.Point(1, 1);
            this.productGroupTo.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.productGroupTo.Margin = new System.Windows.Forms.Padding(1);
            this.productGroupTo.MyGroohKala = null;
            this.productGroupTo.Name = BoothStrings.Get(5718);
            this.productGroupTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.productGroupTo.Size = new System.Drawing.Size(280, 26);
            this.productGroupTo.TabIndex = 62;
            this.productGroupTo.txtText = "";
            this.productGroupTo.txtWaterMarkText = BoothStrings.Get(5614);
            // 
            // tlpStore
            // 
            this.tlpStore.ColumnCount = 2;
            this.tlpFilters.SetColumnSpan(this.tlpStore, 2);
            this.tlpStore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpStore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpStore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpStore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpStore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpStore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpStore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpStore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpStore.Controls.Add(this.storeFrom, 0, 0);
            this.tlpStore.Controls.Add(this.storeTo, 1, 0);
            this.tlpStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpStore.Enabled = false;
            this.tlpStore.Location = new System.Drawing.Point(3, 269);
            this.tlpStore.Name = BoothStrings.Get(5750);
            this.tlpStore.RowCount = 1;
            this.tlpStore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpStore.Size = new System.Drawing.Size(564, 28);
            this.tlpStore.TabIndex = 66;
            // 
            // storeFrom
            // 
            this.storeFrom.btnText = "";
            this.storeFrom.ChangedAnbar = false;
            this.storeFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.storeFrom.LabelText = BoothStrings.Get(5286);
            this.storeFrom.lblText = "";
            this.storeFrom.Location = new System.Drawing.Point(283, 1);
            this.storeFrom.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.storeFrom.Margin = new System.Windows.Forms.Padding(1);
            this.storeFrom.MyAnbar = null;
            this.storeFrom.Name = BoothStrings.Get(5774);
            this.storeFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.storeFrom.Size = new System.Drawing.Size(280, 26);
            this.storeFrom.TabIndex = 62;
            this.storeFrom.txtText = "";
            this.storeFrom.txtWaterMarkText = BoothStrings.Get(5614);
            // 
            // storeTo
            // 
            this.storeTo.btnText = "";
            this.storeTo.ChangedAnbar = false;
            this.storeTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.storeTo.LabelText = BoothStrings.Get(5322);
            this.storeTo.lblText = "";
            this.storeTo.Location = new System.Drawing.Point(1, 1);
            this.storeTo.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.storeTo.Margin = new System.Windows.Forms.Padding(1);
            this.storeTo.MyAnbar = null;
            this.storeTo.Name = BoothStrings.Get(5796);
            this.storeTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.storeTo.Size = new System.Drawing.Size(280, 26);
            this.storeTo.TabIndex = 62;
            this.storeTo.txtText = "";
            this.storeTo.txtWaterMarkText = BoothStrings.Get(5614);
            // 
            // tlpAccount
            // 
            this.tlpAccount.ColumnCount = 2;
            this.tlpFilters.SetColumnSpan(this.tlpAccount, 2);
            this.tlpAccount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAccount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAccount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAccount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAccount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAccount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAccount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAccount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAccount.Controls.Add(this.accountFrom, 0, 0);
            this.tlpAccount.Controls.Add(this.accountTo, 1, 0);
            this.tlpAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAccount.Enabled = false;
            this.tlpAccount.Location = new System.Drawing.Point(3, 235);
            this.tlpAccount.Name = BoothStrings.Get(5820);
            this.tlpAccount.RowCount = 1;
            this.tlpAccount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAccount.Size = new System.Drawing.Size(564, 28);
            this.tlpAccount.TabIndex = 65;
            // 
            // accountFrom
            // 
            this.accountFrom.btnText = "";
            this.accountFrom.ChangedTafsili = false;
            this.accountFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accountFrom.LabelText = BoothStrings.Get(5286);
            this.accountFrom.lblText = "";
            this.accountFrom.Location = new System.Drawing.Point(283, 1);
            this.accountFrom.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.accountFrom.Margin = new System.Windows.Forms.Padding(1);
            this.accountFrom.MyBankAccount = null;
            this.accountFrom.MyCompany = null;
            this.accountFrom.MyCost = null;
            this.accountFrom.MyPeople = null;
            this.accountFrom.MySandoogh = null;
            this.accountFrom.MyService = null;
            this.accountFrom.MyTafsili = null;
            this.accountFrom.Name = BoothStrings.Get(5848);
            this.accountFrom.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject(BoothStrings.Get(5874))));
            this.accountFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.accountFrom.Size = new System.Drawing.Size(280, 26);
            this.accountFrom.TabIndex = 0;
            this.accountFrom.txtText = "";
            this.accountFrom.txtWaterMarkText = BoothStrings.Get(5614);
            // 
            // accountTo
            // 
            this.accountTo.btnText = "";
            this.accountTo.ChangedTafsili = false;
            this.accountTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accountTo.LabelText = BoothStrings.Get(5322);
            this.accountTo.lblText = "";
            this.accountTo.Location = new System.Drawing.Point(1, 1);
            this.accountTo.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.accountTo.Margin = new System.Windows.Forms.Padding(1);
            this.accountTo.MyBankAccount = null;
            this.accountTo.MyCompany = null;
            this.accountTo.MyCost = null;
            this.accountTo.MyPeople = null;
            this.accountTo.MySandoogh = null;
            this.accountTo.MyService = null;
            this.accountTo.MyTafsili = null;
            this.accountTo.Name = BoothStrings.Get(5940);
            this.accountTo.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject(BoothStrings.Get(5968))));
            this.accountTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.accountTo.Size = new System.Drawing.Size(280, 26);
            this.accountTo.TabIndex = 0;
            this.accountTo.txtText = "";
            this.accountTo.txtWaterMarkText = BoothStrings.Get(5614);
            // 
            // tlpProduct
            // 
            this.tlpProduct.ColumnCount = 2;
            this.tlpFilters.SetColumnSpan(this.tlpProduct, 2);
            this.tlpProduct.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpProduct.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpProduct.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpProduct.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpProduct.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpProduct.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpProduct.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpProduct.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpProduct.Controls.Add(this.productFrom, 0, 0);
            this.tlpProduct.Controls.Add(this.productTo, 1, 0);
            this.tlpProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpProduct.Enabled = false;
            this.tlpProduct.Location = new System.Drawing.Point(3, 167);
            this.tlpProduct.Name = BoothStrings.Get(6036);
            this.tlpProduct.RowCount = 1;
            this.tlpProduct.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpProduct.Size = new System.Drawing.Size(564, 28);
            this.tlpProduct.TabIndex = 63;
            // 
            // productFrom
            // 
            this.productFrom.btnText = "";
            this.productFrom.ChangedKala = false;
            this.productFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productFrom.LabelText = BoothStrings.Get(5286);
            this.productFrom.lblText = "";
            this.productFrom.Location = new System.Drawing.Point(283, 1);
            this.productFrom.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.productFrom.Margin = new System.Windows.Forms.Padding(1);
            this.productFrom.MyKala = null;
            this.productFrom.Name = BoothStrings.Get(6058);
            this.productFrom.Pro_ID_Color = 0;
            this.productFrom.Pro_ID_Size = 0;
            this.productFrom.Restoration_ID = 0;
            this.productFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.productFrom.Size = new System.Drawing.Size(280, 26);
            this.productFrom.TabIndex = 62;
            this.productFrom.txtText = "";
            this.productFrom.txtWaterMarkText = BoothStrings.Get(5614);
            // 
            // productTo
            // 
            this.productTo.btnText = "";
            this.productTo.ChangedKala = false;
            this.productTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productTo.LabelText = BoothStrings.Get(5322);
            this.productTo.lblText = "";
            this.productTo.Location = new System.Drawing.Point(1, 1);
            this.productTo.lstColumnsSize = new int[] {
        50,
        100,
        30};
            this.productTo.Margin = new System.Windows.Forms.Padding(1);
            this.productTo.MyKala = null;
            this.productTo.Name = BoothStrings.Get(6078);
            this.productTo.Pro_ID_Color = 0;
            this.productTo.Pro_ID_Size = 0;
            this.productTo.Restoration_ID = 0;
            this.productTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.productTo.Size = new System.Drawing.Size(280, 26);
            this.productTo.TabIndex = 62;
            this.productTo.txtText = "";
            this.productTo.txtWaterMarkText = BoothStrings.Get(5614);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabFilters);
            this.tabMain.Controls.Add(this.tabResult);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = BoothStrings.Get(6100);
            this.tabMain.RightToLeftLayout = true;
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(784, 527);
            this.tabMain.TabIndex = 67;
            // 
            // tabFilters
            // 
            this.tabFilters.BackColor = System.Drawing.SystemColors.Control;
            this.tabFilters.Controls.Add(this.tlpFilters);
            this.tabFilters.Location = new System.Drawing.Point(4, 25);
            this.tabFilters.Name = BoothStrings.Get(6118);
            this.tabFilters.Padding = new System.Windows.Forms.Padding(3);
            this.tabFilters.Size = new System.Drawing.Size(776, 498);
            this.tabFilters.TabIndex = 0;
            this.tabFilters.Text = BoothStrings.Get(6140);
            // 
            // tlpFilters
            // 
            this.tlpFilters.ColumnCount = 3;
            this.tlpFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFilters.Controls.Add(this.tlpStore, 1, 8);
            this.tlpFilters.Controls.Add(this.chkStore, 0, 8);
            this.tlpFilters.Controls.Add(this.grpDocumentType, 1, 10);
            this.tlpFilters.Controls.Add(this.grpOrder, 0, 10);
            this.tlpFilters.Controls.Add(this.tlpPersonGroup, 1, 6);
            this.tlpFilters.Controls.Add(this.tlpAccount, 1, 7);
            this.tlpFilters.Controls.Add(this.chkAccount, 0, 7);
            this.tlpFilters.Controls.Add(this.tlpProductGroup, 1, 4);
            this.tlpFilters.Controls.Add(this.chkDate, 0, 2);
            this.tlpFilters.Controls.Add(this.tlpDate, 1, 2);
            this.tlpFilters.Controls.Add(this.tlpProduct, 1, 5);
            this.tlpFilters.Controls.Add(this.chkPersonGroup, 0, 6);
            this.tlpFilters.Controls.Add(this.chkProductGroup, 0, 4);
            this.tlpFilters.Controls.Add(this.chkProduct, 0, 5);
            this.tlpFilters.Controls.Add(this.grpReportType, 2, 0);
            this.tlpFilters.Controls.Add(this.chkTime, 0, 3);
            this.tlpFilters.Controls.Add(this.tlpTime, 1, 3);
            this.tlpFilters.Controls.Add(this.clbItems, 0, 11);
            this.tlpFilters.Controls.Add(this.lstProducts, 1, 12);
            this.tlpFilters.Controls.Add(this.productSelector, 1, 11);
            this.tlpFilters.Controls.Add(this.financeCycle, 0, 0);
            this.tlpFilters.Controls.Add(this.organization, 0, 1);
            this.tlpFilters.Controls.Add(this.chkRange, 0, 9);
            this.tlpFilters.Controls.Add(this.tlpRange, 1, 9);
            this.tlpFilters.Controls.Add(this.tlpRangeCombos, 2, 9);
            this.tlpFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFilters.Location = new System.Drawing.Point(3, 3);
            this.tlpFilters.Name = BoothStrings.Get(6154);
            this.tlpFilters.RowCount = 14;
            this.tlpFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpFilters.Size = new System.Drawing.Size(770, 492);
            this.tlpFilters.TabIndex = 67;
            // 
            // chkTime
            // 
            this.chkTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkTime.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkTime.Location = new System.Drawing.Point(573, 101);
            this.chkTime.Name = BoothStrings.Get(6172);
            this.chkTime.Size = new System.Drawing.Size(194, 26);
            this.chkTime.TabIndex = 10;
            this.chkTime.Tag = BoothStrings.Get(4232);
            this.chkTime.Text = BoothStrings.Get(6190);
            this.chkTime.UseVisualStyleBackColor = true;
            this.chkTime.CheckedChanged += new System.EventHandler(this.chkTime_CheckedChanged);
            // 
            // tlpTime
            // 
            this.tlpTime.ColumnCount = 5;
            this.tlpTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTime.Controls.Add(this.timeTo, 3, 0);
            this.tlpTime.Controls.Add(this.lblTimeFrom, 0, 0);
            this.tlpTime.Controls.Add(this.lblTimeTo, 2, 0);
            this.tlpTime.Controls.Add(this.timeFrom, 1, 0);
            this.tlpTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTime.Enabled = false;
            this.tlpTime.Location = new System.Drawing.Point(285, 98);
            this.tlpTime.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTime.Name = BoothStrings.Get(6218);
            this.tlpTime.RowCount = 1;
            this.tlpTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTime.Size = new System.Drawing.Size(285, 32);
            this.tlpTime.TabIndex = 11;
            // 
            // timeTo
            // 
            this.timeTo.BackColor = System.Drawing.Color.LightSlateGray;
            this.timeTo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.timeTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeTo.Font = new System.Drawing.Font(BoothStrings.Get(6240), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.timeTo.Location = new System.Drawing.Point(28, 3);
            this.timeTo.Name = BoothStrings.Get(6284);
            this.timeTo.Padding = new System.Windows.Forms.Padding(1);
            this.timeTo.SendTab = true;
            this.timeTo.Size = new System.Drawing.Size(74, 26);
            this.timeTo.TabIndex = 2;
            this.timeTo.Tag = BoothStrings.Get(5356);
            // 
            // lblTimeFrom
            // 
            this.lblTimeFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTimeFrom.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTimeFrom.Location = new System.Drawing.Point(238, 0);
            this.lblTimeFrom.Name = BoothStrings.Get(6308);
            this.lblTimeFrom.Size = new System.Drawing.Size(44, 32);
            this.lblTimeFrom.TabIndex = 5;
            this.lblTimeFrom.Tag = BoothStrings.Get(4232);
            this.lblTimeFrom.Text = BoothStrings.Get(5286);
            this.lblTimeFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTimeTo
            // 
            this.lblTimeTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTimeTo.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTimeTo.Location = new System.Drawing.Point(108, 0);
            this.lblTimeTo.Name = BoothStrings.Get(6324);
            this.lblTimeTo.Size = new System.Drawing.Size(44, 32);
            this.lblTimeTo.TabIndex = 9;
            this.lblTimeTo.Tag = BoothStrings.Get(4232);
            this.lblTimeTo.Text = BoothStrings.Get(5322);
            this.lblTimeTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timeFrom
            // 
            this.timeFrom.BackColor = System.Drawing.Color.LightSlateGray;
            this.timeFrom.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.timeFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeFrom.Font = new System.Drawing.Font(BoothStrings.Get(6240), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.timeFrom.Location = new System.Drawing.Point(158, 3);
            this.timeFrom.Name = BoothStrings.Get(6340);
            this.timeFrom.Padding = new System.Windows.Forms.Padding(1);
            this.timeFrom.SendTab = true;
            this.timeFrom.Size = new System.Drawing.Size(74, 26);
            this.timeFrom.TabIndex = 1;
            this.timeFrom.Tag = BoothStrings.Get(5356);
            // 
            // clbItems
            // 
            this.clbItems.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject(BoothStrings.Get(6362))));
            this.clbItems.CheckedItemsString = "";
            this.clbItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbItems.Location = new System.Drawing.Point(570, 392);
            this.clbItems.Margin = new System.Windows.Forms.Padding(0);
            this.clbItems.Name = BoothStrings.Get(6410);
            this.clbItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlpFilters.SetRowSpan(this.clbItems, 3);
            this.clbItems.SaveSetting = false;
            this.clbItems.Size = new System.Drawing.Size(200, 100);
            this.clbItems.TabIndex = 68;
            this.clbItems.Title = BoothStrings.Get(6426);
            // 
            // lstProducts
            // 
            this.lstProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstProducts.FormattingEnabled = true;
            this.lstProducts.ItemHeight = 16;
            this.lstProducts.Location = new System.Drawing.Point(288, 427);
            this.lstProducts.Name = BoothStrings.Get(6446);
            this.tlpFilters.SetRowSpan(this.lstProducts, 2);
            this.lstProducts.Size = new System.Drawing.Size(279, 62);
            this.lstProducts.TabIndex = 71;
            // 
            // productSelector
            // 
            this.productSelector.btnText = "";
            this.productSelector.ChangedKala = false;
            this.productSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productSelector.LabelText = BoothStrings.Get(6472);
            this.productSelector.lblText = "";
            this.productSelector.Location = new System.Drawing.Point(288, 394);
            this.productSelector.lstColumnsSize = new int[] {
        80,
        100,
        30};
            this.productSelector.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.productSelector.MyKala = null;
            this.productSelector.Name = BoothStrings.Get(6496);
            this.productSelector.Pro_ID_Color = 0;
            this.productSelector.Pro_ID_Size = 0;
            this.productSelector.Restoration_ID = 0;
            this.productSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.productSelector.Size = new System.Drawing.Size(279, 28);
            this.productSelector.TabIndex = 69;
            this.productSelector.txtText = "";
            this.productSelector.txtWaterMarkText = BoothStrings.Get(5614);
            this.productSelector.KalaChanged += new ALSARIA.UserControls.ucKalaProperty.delKalaChanged(this.productSelector_KalaChanged);
            // 
            // financeCycle
            // 
            this.financeCycle.AddBlankRow = false;
            this.tlpFilters.SetColumnSpan(this.financeCycle, 2);
            this.financeCycle.DisplayMember = "";
            this.financeCycle.Dock = System.Windows.Forms.DockStyle.Left;
            this.financeCycle.LableText = BoothStrings.Get(6512);
            this.financeCycle.Location = new System.Drawing.Point(386, 3);
            this.financeCycle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.financeCycle.Name = BoothStrings.Get(6532);
            this.financeCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.financeCycle.SelectedValue = null;
            this.financeCycle.SelectedYear = null;
            this.financeCycle.Size = new System.Drawing.Size(380, 26);
            this.financeCycle.TabIndex = 58;
            // 
            // organization
            // 
            this.organization.AddBlankRow = true;
            this.tlpFilters.SetColumnSpan(this.organization, 2);
            this.organization.Dock = System.Windows.Forms.DockStyle.Left;
            this.organization.LableText = BoothStrings.Get(6566);
            this.organization.Location = new System.Drawing.Point(386, 35);
            this.organization.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.organization.Name = BoothStrings.Get(6588);
            this.organization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.organization.SelectedOrganization = null;
            this.organization.SelectedValue = null;
            this.organization.Size = new System.Drawing.Size(380, 26);
            this.organization.TabIndex = 59;
            // 
            // chkRange
            // 
            this.chkRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkRange.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkRange.Location = new System.Drawing.Point(573, 303);
            this.chkRange.Name = BoothStrings.Get(6620);
            this.chkRange.Size = new System.Drawing.Size(194, 26);
            this.chkRange.TabIndex = 8;
            this.chkRange.Tag = BoothStrings.Get(4232);
            this.chkRange.Text = BoothStrings.Get(6642);
            this.chkRange.UseVisualStyleBackColor = true;
            this.chkRange.CheckedChanged += new System.EventHandler(this.chkRange_CheckedChanged);
            // 
            // tlpRange
            // 
            this.tlpRange.ColumnCount = 4;
            this.tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpRange.Controls.Add(this.txtRangeFrom, 1, 0);
            this.tlpRange.Controls.Add(this.lblRangeFrom, 0, 0);
            this.tlpRange.Controls.Add(this.lblRangeTo, 2, 0);
            this.tlpRange.Controls.Add(this.txtRangeTo, 3, 0);
            this.tlpRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRange.Enabled = false;
            this.tlpRange.Location = new System.Drawing.Point(285, 300);
            this.tlpRange.Margin = new System.Windows.Forms.Padding(0);
            this.tlpRange.Name = BoothStrings.Get(6674);
            this.tlpRange.RowCount = 1;
            this.tlpRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRange.Size = new System.Drawing.Size(285, 32);
            this.tlpRange.TabIndex = 11;
            // 
            // txtRangeFrom
            // 
            this.txtRangeFrom.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtRangeFrom.HelpIndex = null;
            this.txtRangeFrom.Location = new System.Drawing.Point(146, 3);
            this.txtRangeFrom.Multiline = true;
            this.txtRangeFrom.Name = BoothStrings.Get(6700);
            this.txtRangeFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRangeFrom.Size = new System.Drawing.Size(86, 26);
            this.txtRangeFrom.TabIndex = 23;
            this.txtRangeFrom.Tag = BoothStrings.Get(5356);
            this.txtRangeFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRangeFrom.ValidationCheck = ALSARIA.Controls.ValidationStates.Zero;
            this.txtRangeFrom.WaterMark = BoothStrings.Get(6734);
            // 
            // lblRangeFrom
            // 
            this.lblRangeFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRangeFrom.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblRangeFrom.Location = new System.Drawing.Point(238, 0);
            this.lblRangeFrom.Name = BoothStrings.Get(6762);
            this.lblRangeFrom.Size = new System.Drawing.Size(44, 32);
            this.lblRangeFrom.TabIndex = 5;
            this.lblRangeFrom.Tag = BoothStrings.Get(4232);
            this.lblRangeFrom.Text = BoothStrings.Get(5286);
            this.lblRangeFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRangeTo
            // 
            this.lblRangeTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRangeTo.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblRangeTo.Location = new System.Drawing.Point(96, 0);
            this.lblRangeTo.Name = BoothStrings.Get(6778);
            this.lblRangeTo.Size = new System.Drawing.Size(44, 32);
            this.lblRangeTo.TabIndex = 9;
            this.lblRangeTo.Tag = BoothStrings.Get(4232);
            this.lblRangeTo.Text = BoothStrings.Get(5322);
            this.lblRangeTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRangeTo
            // 
            this.txtRangeTo.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtRangeTo.HelpIndex = null;
            this.txtRangeTo.Location = new System.Drawing.Point(4, 3);
            this.txtRangeTo.Multiline = true;
            this.txtRangeTo.Name = BoothStrings.Get(6794);
            this.txtRangeTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRangeTo.Size = new System.Drawing.Size(86, 26);
            this.txtRangeTo.TabIndex = 23;
            this.txtRangeTo.Tag = BoothStrings.Get(5356);
            this.txtRangeTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRangeTo.ValidationCheck = ALSARIA.Controls.ValidationStates.Zero;
            this.txtRangeTo.WaterMark = BoothStrings.Get(6734);
            // 
            // tlpRangeCombos
            // 
            this.tlpRangeCombos.ColumnCount = 2;
            this.tlpRangeCombos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRangeCombos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRangeCombos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpRangeCombos.Controls.Add(this.cmbRange1, 0, 0);
            this.tlpRangeCombos.Controls.Add(this.cmbRange2, 1, 0);
            this.tlpRangeCombos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRangeCombos.Location = new System.Drawing.Point(1, 301);
            this.tlpRangeCombos.Margin = new System.Windows.Forms.Padding(1);
            this.tlpRangeCombos.Name = BoothStrings.Get(6830);
            this.tlpRangeCombos.RowCount = 1;
            this.tlpRangeCombos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRangeCombos.Size = new System.Drawing.Size(283, 30);
            this.tlpRangeCombos.TabIndex = 74;
            // 
            // cmbRange1
            // 
            this.cmbRange1.DisplayMember = BoothStrings.Get(1156);
            this.cmbRange1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRange1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRange1.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbRange1.FormattingEnabled = true;
            this.cmbRange1.Location = new System.Drawing.Point(145, 3);
            this.cmbRange1.Name = BoothStrings.Get(6868);
            this.cmbRange1.Size = new System.Drawing.Size(135, 26);
            this.cmbRange1.TabIndex = 72;
            this.cmbRange1.Tag = BoothStrings.Get(6888);
            this.cmbRange1.ValueMember = BoothStrings.Get(1148);
            // 
            // cmbRange2
            // 
            this.cmbRange2.DisplayMember = BoothStrings.Get(1156);
            this.cmbRange2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRange2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRange2.Font = new System.Drawing.Font(BoothStrings.Get(4200), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbRange2.FormattingEnabled = true;
            this.cmbRange2.Location = new System.Drawing.Point(3, 3);
            this.cmbRange2.Name = BoothStrings.Get(6894);
            this.cmbRange2.Size = new System.Drawing.Size(136, 26);
            this.cmbRange2.TabIndex = 73;
            this.cmbRange2.Tag = BoothStrings.Get(6888);
            this.cmbRange2.ValueMember = BoothStrings.Get(1148);
            // 
            // tabResult
            // 
            this.tabResult.BackColor = System.Drawing.SystemColors.Control;
            this.tabResult.Controls.Add(this.tlpGrids);
            this.tabResult.Location = new System.Drawing.Point(4, 25);
            this.tabResult.Name = BoothStrings.Get(6912);
            this.tabResult.Padding = new System.Windows.Forms.Padding(3);
            this.tabResult.Size = new System.Drawing.Size(776, 498);
            this.tabResult.TabIndex = 1;
            this.tabResult.Text = BoothStrings.Get(6930);
            // 
            // toolbar
            // 
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolbar.Location = new System.Drawing.Point(0, 527);
            this.toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.toolbar.Name = BoothStrings.Get(6948);
            this.toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbar.Size = new System.Drawing.Size(784, 34);
            this.toolbar.TabIndex = 84;
            // 
            // FrmBoothKartex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.toolbar);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = BoothStrings.Get(6958);
            this.Text = BoothStrings.Get(6990);
            this.Load += new System.EventHandler(this.FrmBoothKartex_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBoothKartex_KeyDown);
            this.tlpHeader.ResumeLayout(false);
            this.tlpGrids.ResumeLayout(false);
            this.grpReportType.ResumeLayout(false);
            this.tlpReportType.ResumeLayout(false);
            this.grpOrder.ResumeLayout(false);
            this.tlpOrder.ResumeLayout(false);
            this.grpDocumentType.ResumeLayout(false);
            this.tlpDocumentType.ResumeLayout(false);
            this.tlpDate.ResumeLayout(false);
            this.tlpPersonGroup.ResumeLayout(false);
            this.tlpProductGroup.ResumeLayout(false);
            this.tlpStore.ResumeLayout(false);
            this.tlpAccount.ResumeLayout(false);
            this.tlpProduct.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabFilters.ResumeLayout(false);
            this.tlpFilters.ResumeLayout(false);
            this.tlpTime.ResumeLayout(false);
            this.tlpRange.ResumeLayout(false);
            this.tlpRange.PerformLayout();
            this.tlpRangeCombos.ResumeLayout(false);
            this.tabResult.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
