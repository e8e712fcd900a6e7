using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.CommercialReport
{
    public partial class FrmGozareshKartHesabMaster : ALSARIA.Controls.frmBaseView
    {
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGozareshKartHesabMaster));
            this.grbFinanceFilter = new System.Windows.Forms.GroupBox();
            this.tblFinanceFilter = new System.Windows.Forms.TableLayoutPanel();
            this.ucCode = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.tblTypeKind = new System.Windows.Forms.TableLayoutPanel();
            this.sdComputerDesk2 = new ALSARIA.Controls.sRadioButton();
            this.sdAll = new ALSARIA.Controls.sRadioButton();
            this.sdMarketMoreMarket = new ALSARIA.Controls.sRadioButton();
            this.sdMarketBByMarket = new ALSARIA.Controls.sRadioButton();
            this.sdLess = new ALSARIA.Controls.sRadioButton();
            this.sdBackAmount = new ALSARIA.Controls.sRadioButton();
            this.sdSituationNumber = new ALSARIA.Controls.sRadioButton();
            this.tblEndDateStartDate = new System.Windows.Forms.TableLayoutPanel();
            this.uclblFilterTimeTo = new System.Windows.Forms.Label();
            this.uclblFilterTimeAz = new System.Windows.Forms.Label();
            this.ucdEndDate = new ALSARIA.UserControls.ucDate();
            this.ucdStartDate = new ALSARIA.UserControls.ucDate();
            this.tblOtherProperty = new System.Windows.Forms.TableLayoutPanel();
            this.ucLblIntroductionType = new System.Windows.Forms.Label();
            this.sCboIntroductionType = new ALSARIA.Controls.sComboBox();
            this.txtIntroduction = new ALSARIA.Controls.sTextBox();
            this.cboCardGroup = new ALSARIA.Controls.sComboBox();
            this.ucPropertyProperty = new ALSARIA.UserControls.ucOrganizationProperty();
            this.uclblOrganization = new System.Windows.Forms.Label();
            this.chkOrganization = new ALSARIA.Controls.sCheckBox();
            this.chkEnd = new ALSARIA.Controls.sCheckBox();
            this.tblOtherPropertySecond = new System.Windows.Forms.TableLayoutPanel();
            this.lblCustomCode = new System.Windows.Forms.Label();
            this.lblCodeIntroductionToSearch = new System.Windows.Forms.Label();
            this.txtCodeIntroduction = new ALSARIA.Controls.sTextBox();
            this.txtCodeIntroductionToSearch = new ALSARIA.Controls.sTextBox();
            this.mtoolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tblInformation = new System.Windows.Forms.TableLayoutPanel();
            this.lblComputerTitle = new System.Windows.Forms.Label();
            this.lblIPTitle = new System.Windows.Forms.Label();
            this.lblCreatorFileTitle = new System.Windows.Forms.Label();
            this.lblCreatDateTitle = new System.Windows.Forms.Label();
            this.lblCreatedOrgTitle = new System.Windows.Forms.Label();
            this.lblCreatDateFileTitle = new System.Windows.Forms.Label();
            this.lblIP = new System.Windows.Forms.Label();
            this.lblComputer = new System.Windows.Forms.Label();
            this.ucLblIPToSearch = new System.Windows.Forms.Label();
            this.lblCreatDateFile = new System.Windows.Forms.Label();
            this.lblComputerName = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblCreatedOrgName = new System.Windows.Forms.Label();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.tblTreeAndData = new System.Windows.Forms.TableLayoutPanel();
            this.tblDataToSearch = new System.Windows.Forms.SplitContainer();
            this.lblTreeView = new System.Windows.Forms.Label();
            this.treeview = new ALSARIA.Controls.sTreeView();
            this.ucEntityGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.pluWindow = new ALSARIA.UserControls.ucToolbarProperty();
            this.stsrMain = new System.Windows.Forms.StatusStrip();
            this.sco = new System.Windows.Forms.ToolStripStatusLabel();
            this.sstLblRecordCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.scr = new System.Windows.Forms.ToolStripStatusLabel();
            this.stslblLoading = new System.Windows.Forms.ToolStripStatusLabel();
            this.sstLblUnlock = new System.Windows.Forms.ToolStripStatusLabel();
            this.grbFinanceFilter.SuspendLayout();
            this.tblFinanceFilter.SuspendLayout();
            this.tblTypeKind.SuspendLayout();
            this.tblEndDateStartDate.SuspendLayout();
            this.tblOtherProperty.SuspendLayout();
            this.tblOtherPropertySecond.SuspendLayout();
            this.tblInformation.SuspendLayout();
            this.tblTreeAndData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblDataToSearch)).BeginInit();
            this.tblDataToSearch.Panel1.SuspendLayout();
            this.tblDataToSearch.Panel2.SuspendLayout();
            this.tblDataToSearch.SuspendLayout();
            this.stsrMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbFinanceFilter
            // 
            this.grbFinanceFilter.Controls.Add(this.tblFinanceFilter);
            this.grbFinanceFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbFinanceFilter.Location = new System.Drawing.Point(0, 0);
            this.grbFinanceFilter.Name = "grbFinanceFilter";
            this.grbFinanceFilter.Size = new System.Drawing.Size(984, 160);
            this.grbFinanceFilter.TabIndex = 0;
            this.grbFinanceFilter.TabStop = false;
            this.grbFinanceFilter.Text = "شرایط";
            // 
            // tblFinanceFilter
            // 
            this.tblFinanceFilter.ColumnCount = 5;
            this.tblFinanceFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblFinanceFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tblFinanceFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblFinanceFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblFinanceFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tblFinanceFilter.Controls.Add(this.ucCode, 0, 0);
            this.tblFinanceFilter.Controls.Add(this.tblTypeKind, 0, 2);
            this.tblFinanceFilter.Controls.Add(this.tblEndDateStartDate, 4, 1);
            this.tblFinanceFilter.Controls.Add(this.tblOtherProperty, 1, 3);
            this.tblFinanceFilter.Controls.Add(this.ucPropertyProperty, 0, 1);
            this.tblFinanceFilter.Controls.Add(this.uclblOrganization, 0, 3);
            this.tblFinanceFilter.Controls.Add(this.chkOrganization, 3, 1);
            this.tblFinanceFilter.Controls.Add(this.chkEnd, 3, 0);
            this.tblFinanceFilter.Controls.Add(this.tblOtherPropertySecond, 4, 0);
            this.tblFinanceFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblFinanceFilter.Location = new System.Drawing.Point(3, 19);
            this.tblFinanceFilter.Name = "tblFinanceFilter";
            this.tblFinanceFilter.RowCount = 5;
            this.tblFinanceFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblFinanceFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblFinanceFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblFinanceFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblFinanceFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblFinanceFilter.Size = new System.Drawing.Size(978, 138);
            this.tblFinanceFilter.TabIndex = 60;
            // 
            // ucCode
            // 
            this.ucCode.AddBlankRow = false;
            this.ucCode.Changed = false;
            this.tblFinanceFilter.SetColumnSpan(this.ucCode, 2);
            this.ucCode.DisplayMember = "";
            this.ucCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCode.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.ucCode.LableText = "کد سال مالی";
            this.ucCode.Location = new System.Drawing.Point(562, 3);
            this.ucCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucCode.Name = "ucCode";
            this.ucCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCode.SelectedValue = null;
            this.ucCode.SelectedYear = null;
            this.ucCode.Size = new System.Drawing.Size(412, 26);
            this.ucCode.TabIndex = 58;
            this.ucCode.SelectedIndexChanged += new ALSARIA.UserControls.ucFinance_CycleProperty.delSelectedIndexChanged(this.ucCode_SelectedIndexChanged);
            // 
            // tblTypeKind
            // 
            this.tblTypeKind.ColumnCount = 8;
            this.tblFinanceFilter.SetColumnSpan(this.tblTypeKind, 5);
            this.tblTypeKind.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblTypeKind.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.90476F));
            this.tblTypeKind.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.90476F));
            this.tblTypeKind.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.90476F));
            this.tblTypeKind.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.90476F));
            this.tblTypeKind.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblTypeKind.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.90476F));
            this.tblTypeKind.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.90476F));
            this.tblTypeKind.Controls.Add(this.sdComputerDesk2, 0, 0);
            this.tblTypeKind.Controls.Add(this.sdAll, 1, 0);
            this.tblTypeKind.Controls.Add(this.sdMarketMoreMarket, 2, 0);
            this.tblTypeKind.Controls.Add(this.sdMarketBByMarket, 3, 0);
            this.tblTypeKind.Controls.Add(this.sdLess, 4, 0);
            this.tblTypeKind.Controls.Add(this.sdBackAmount, 5, 0);
            this.tblTypeKind.Controls.Add(this.sdSituationNumber, 6, 0);
            this.tblTypeKind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblTypeKind.Location = new System.Drawing.Point(3, 67);
            this.tblTypeKind.Name = "tblTypeKind";
            this.tblTypeKind.RowCount = 1;
            this.tblTypeKind.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTypeKind.Size = new System.Drawing.Size(972, 34);
            this.tblTypeKind.TabIndex = 0;
            // 
            // sdComputerDesk2
            // 
            this.sdComputerDesk2.AutoSize = true;
            this.sdComputerDesk2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.sdComputerDesk2.Checked = true;
            this.sdComputerDesk2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sdComputerDesk2.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold);
            this.sdComputerDesk2.Location = new System.Drawing.Point(837, 3);
            this.sdComputerDesk2.Name = "sdComputerDesk2";
            this.sdComputerDesk2.Size = new System.Drawing.Size(132, 28);
            this.sdComputerDesk2.TabIndex = 0;
            this.sdComputerDesk2.TabStop = true;
            this.sdComputerDesk2.Tag = "";
            this.sdComputerDesk2.Text = "خلاصه حسابها";
            this.sdComputerDesk2.UseVisualStyleBackColor = false;
            this.sdComputerDesk2.CheckedChanged += new System.EventHandler(this.sdComputerDesk2_CheckedChanged);
            // 
            // sdAll
            // 
            this.sdAll.AutoSize = true;
            this.sdAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sdAll.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold);
            this.sdAll.Image = ((System.Drawing.Image)(resources.GetObject("sdAll.Image")));
            this.sdAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sdAll.Location = new System.Drawing.Point(722, 3);
            this.sdAll.Name = "sdAll";
            this.sdAll.Size = new System.Drawing.Size(109, 28);
            this.sdAll.TabIndex = 1;
            this.sdAll.Tag = "";
            this.sdAll.Text = "ترازنامه";
            this.sdAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sdAll.UseVisualStyleBackColor = true;
            this.sdAll.CheckedChanged += new System.EventHandler(this.sdAll_CheckedChanged);
            // 
            // sdMarketMoreMarket
            // 
            this.sdMarketMoreMarket.AutoSize = true;
            this.sdMarketMoreMarket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sdMarketMoreMarket.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold);
            this.sdMarketMoreMarket.Image = ((System.Drawing.Image)(resources.GetObject("sdMarketMoreMarket.Image")));
            this.sdMarketMoreMarket.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sdMarketMoreMarket.Location = new System.Drawing.Point(607, 3);
            this.sdMarketMoreMarket.Name = "sdMarketMoreMarket";
            this.sdMarketMoreMarket.Size = new System.Drawing.Size(109, 28);
            this.sdMarketMoreMarket.TabIndex = 2;
            this.sdMarketMoreMarket.Tag = "";
            this.sdMarketMoreMarket.Text = "بدهکاران";
            this.sdMarketMoreMarket.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sdMarketMoreMarket.UseVisualStyleBackColor = true;
            this.sdMarketMoreMarket.CheckedChanged += new System.EventHandler(this.sdMarketMoreMarket_CheckedChanged);
            // 
            // sdMarketBByMarket
            // 
            this.sdMarketBByMarket.AutoSize = true;
            this.sdMarketBByMarket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sdMarketBByMarket.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold);
            this.sdMarketBByMarket.Image = ((System.Drawing.Image)(resources.GetObject("sdMarketBByMarket.Image")));
            this.sdMarketBByMarket.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sdMarketBByMarket.Location = new System.Drawing.Point(492, 3);
            this.sdMarketBByMarket.Name = "sdMarketBByMarket";
            this.sdMarketBByMarket.Size = new System.Drawing.Size(109, 28);
            this.sdMarketBByMarket.TabIndex = 3;
            this.sdMarketBByMarket.Tag = "";
            this.sdMarketBByMarket.Text = "طلبکاران";
            this.sdMarketBByMarket.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sdMarketBByMarket.UseVisualStyleBackColor = true;
            this.sdMarketBByMarket.CheckedChanged += new System.EventHandler(this.sdMarketBByMarket_CheckedChanged);
            // 
            // sdLess
            // 
            this.sdLess.AutoSize = true;
            this.sdLess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sdLess.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold);
            this.sdLess.Image = ((System.Drawing.Image)(resources.GetObject("sdLess.Image")));
            this.sdLess.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sdLess.Location = new System.Drawing.Point(377, 3);
            this.sdLess.Name = "sdLess";
            this.sdLess.Size = new System.Drawing.Size(109, 28);
            this.sdLess.TabIndex = 4;
            this.sdLess.Tag = "";
            this.sdLess.Text = "بدهکاران پایین";
            this.sdLess.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sdLess.UseVisualStyleBackColor = true;
            this.sdLess.CheckedChanged += new System.EventHandler(this.sdLess_CheckedChanged);
            // 
            // sdBackAmount
            // 
            this.sdBackAmount.AutoSize = true;
            this.sdBackAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sdBackAmount.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold);
            this.sdBackAmount.Image = ((System.Drawing.Image)(resources.GetObject("sdBackAmount.Image")));
            this.sdBackAmount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sdBackAmount.Location = new System.Drawing.Point(239, 3);
            this.sdBackAmount.Name = "sdBackAmount";
            this.sdBackAmount.Size = new System.Drawing.Size(132, 28);
            this.sdBackAmount.TabIndex = 5;
            this.sdBackAmount.Tag = "";
            this.sdBackAmount.Text = "کارت حسابهای خیلی بالا";
            this.sdBackAmount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sdBackAmount.UseVisualStyleBackColor = true;
            this.sdBackAmount.CheckedChanged += new System.EventHandler(this.sdCheckedChanged);
            // 
            // sdSituationNumber
            // 
            this.sdSituationNumber.AutoSize = true;
            this.sdSituationNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sdSituationNumber.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold);
            this.sdSituationNumber.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sdSituationNumber.Location = new System.Drawing.Point(124, 3);
            this.sdSituationNumber.Name = "sdSituationNumber";
            this.sdSituationNumber.Size = new System.Drawing.Size(109, 28);
            this.sdSituationNumber.TabIndex = 5;
            this.sdSituationNumber.Tag = "";
            this.sdSituationNumber.Text = "کارت حسابها";
            this.sdSituationNumber.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sdSituationNumber.UseVisualStyleBackColor = true;
            this.sdSituationNumber.CheckedChanged += new System.EventHandler(this.sdCheckedChanged);
            // 
            // tblEndDateStartDate
            // 
            this.tblEndDateStartDate.ColumnCount = 4;
            this.tblEndDateStartDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblEndDateStartDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblEndDateStartDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblEndDateStartDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblEndDateStartDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblEndDateStartDate.Controls.Add(this.uclblFilterTimeTo, 0, 0);
            this.tblEndDateStartDate.Controls.Add(this.uclblFilterTimeAz, 2, 0);
            this.tblEndDateStartDate.Controls.Add(this.ucdEndDate, 1, 0);
            this.tblEndDateStartDate.Controls.Add(this.ucdStartDate, 3, 0);
            this.tblEndDateStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblEndDateStartDate.Location = new System.Drawing.Point(0, 32);
            this.tblEndDateStartDate.Margin = new System.Windows.Forms.Padding(0);
            this.tblEndDateStartDate.Name = "tblEndDateStartDate";
            this.tblEndDateStartDate.RowCount = 1;
            this.tblEndDateStartDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblEndDateStartDate.Size = new System.Drawing.Size(350, 32);
            this.tblEndDateStartDate.TabIndex = 4;
            this.tblEndDateStartDate.Visible = false;
            // 
            // uclblFilterTimeTo
            // 
            this.uclblFilterTimeTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uclblFilterTimeTo.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.uclblFilterTimeTo.Location = new System.Drawing.Point(313, 0);
            this.uclblFilterTimeTo.Name = "uclblFilterTimeTo";
            this.uclblFilterTimeTo.Size = new System.Drawing.Size(34, 32);
            this.uclblFilterTimeTo.TabIndex = 5;
            this.uclblFilterTimeTo.Tag = "0";
            this.uclblFilterTimeTo.Text = "تا";
            this.uclblFilterTimeTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uclblFilterTimeAz
            // 
            this.uclblFilterTimeAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uclblFilterTimeAz.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.uclblFilterTimeAz.Location = new System.Drawing.Point(138, 0);
            this.uclblFilterTimeAz.Name = "uclblFilterTimeAz";
            this.uclblFilterTimeAz.Size = new System.Drawing.Size(34, 32);
            this.uclblFilterTimeAz.TabIndex = 9;
            this.uclblFilterTimeAz.Tag = "0";
            this.uclblFilterTimeAz.Text = "از";
            this.uclblFilterTimeAz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucdEndDate
            // 
            this.ucdEndDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucdEndDate.Changed = false;
            this.ucdEndDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucdEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucdEndDate.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucdEndDate.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.ucdEndDate.Location = new System.Drawing.Point(178, 3);
            this.ucdEndDate.Name = "ucdEndDate";
            this.ucdEndDate.Padding = new System.Windows.Forms.Padding(1);
            this.ucdEndDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucdEndDate.Size = new System.Drawing.Size(129, 26);
            this.ucdEndDate.TabIndex = 0;
            this.ucdEndDate.Tag = "0";
            // 
            // ucdStartDate
            // 
            this.ucdStartDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucdStartDate.Changed = false;
            this.ucdStartDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucdStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucdStartDate.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucdStartDate.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.ucdStartDate.Location = new System.Drawing.Point(3, 3);
            this.ucdStartDate.Name = "ucdStartDate";
            this.ucdStartDate.Padding = new System.Windows.Forms.Padding(1);
            this.ucdStartDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucdStartDate.Size = new System.Drawing.Size(129, 26);
            this.ucdStartDate.TabIndex = 1;
            this.ucdStartDate.Tag = "0";
            // 
            // tblOtherProperty
            // 
            this.tblOtherProperty.ColumnCount = 4;
            this.tblFinanceFilter.SetColumnSpan(this.tblOtherProperty, 4);
            this.tblOtherProperty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblOtherProperty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblOtherProperty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblOtherProperty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 351F));
            this.tblOtherProperty.Controls.Add(this.ucLblIntroductionType, 2, 0);
            this.tblOtherProperty.Controls.Add(this.sCboIntroductionType, 3, 0);
            this.tblOtherProperty.Controls.Add(this.txtIntroduction, 1, 0);
            this.tblOtherProperty.Controls.Add(this.cboCardGroup, 0, 0);
            this.tblOtherProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblOtherProperty.Location = new System.Drawing.Point(0, 104);
            this.tblOtherProperty.Margin = new System.Windows.Forms.Padding(0);
            this.tblOtherProperty.Name = "tblOtherProperty";
            this.tblOtherProperty.RowCount = 1;
            this.tblOtherProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblOtherProperty.Size = new System.Drawing.Size(858, 32);
            this.tblOtherProperty.TabIndex = 5;
            // 
            // ucLblIntroductionType
            // 
            this.ucLblIntroductionType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLblIntroductionType.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.ucLblIntroductionType.Location = new System.Drawing.Point(354, 0);
            this.ucLblIntroductionType.Name = "ucLblIntroductionType";
            this.ucLblIntroductionType.Size = new System.Drawing.Size(64, 32);
            this.ucLblIntroductionType.TabIndex = 7;
            this.ucLblIntroductionType.Tag = "0";
            this.ucLblIntroductionType.Text = "نوع معرف";
            this.ucLblIntroductionType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sCboIntroductionType
            // 
            this.sCboIntroductionType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sCboIntroductionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sCboIntroductionType.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.sCboIntroductionType.FormattingEnabled = true;
            this.sCboIntroductionType.Items.AddRange(new object[] {
            "کارت حساب 3 سطحی",
            "شماره سند",
            "شعبات",
            "تفصیلی 1",
            "تفصیلی 2",
            "تفصیلی 3"});
            this.sCboIntroductionType.Location = new System.Drawing.Point(3, 3);
            this.sCboIntroductionType.Name = "sCboIntroductionType";
            this.sCboIntroductionType.Size = new System.Drawing.Size(345, 26);
            this.sCboIntroductionType.TabIndex = 2;
            this.sCboIntroductionType.Tag = "گروه حساب";
            this.sCboIntroductionType.SelectedIndexChanged += new System.EventHandler(this.sCboCustomer_SelectedIndexChanged);
            // 
            // txtIntroduction
            // 
            this.txtIntroduction.DisabledReplacePersianChar = false;
            this.txtIntroduction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIntroduction.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtIntroduction.HelpIndex = null;
            this.txtIntroduction.Location = new System.Drawing.Point(424, 3);
            this.txtIntroduction.Multiline = true;
            this.txtIntroduction.Name = "txtIntroduction";
            this.txtIntroduction.Size = new System.Drawing.Size(281, 26);
            this.txtIntroduction.TabIndex = 1;
            this.txtIntroduction.Tag = "گروه حساب";
            this.txtIntroduction.WaterMark = "کد معرف";
            this.txtIntroduction.TextChanged += new System.EventHandler(this.txtIntroduction_TextChanged);
            this.txtIntroduction.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIntroduction_KeyDown);
            // 
            // cboCardGroup
            // 
            this.cboCardGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCardGroup.DisplayMember = "AsDescription";
            this.cboCardGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCardGroup.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.cboCardGroup.FormattingEnabled = true;
            this.cboCardGroup.Items.AddRange(new object[] {
            "گروه 1",
            "گروه 2",
            "گروه 3",
            "گروه 4",
            "گروه 5",
            "گروه 6",
            "گروه 7",
            "گروه 8",
            "گروه 9"});
            this.cboCardGroup.Location = new System.Drawing.Point(711, 3);
            this.cboCardGroup.Name = "cboCardGroup";
            this.cboCardGroup.Size = new System.Drawing.Size(144, 26);
            this.cboCardGroup.TabIndex = 0;
            this.cboCardGroup.Tag = "گروه حساب";
            // 
            // ucPropertyProperty
            // 
            this.ucPropertyProperty.AddBlankRow = true;
            this.ucPropertyProperty.Changed = false;
            this.tblFinanceFilter.SetColumnSpan(this.ucPropertyProperty, 2);
            this.ucPropertyProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPropertyProperty.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.ucPropertyProperty.LableText = "ملک";
            this.ucPropertyProperty.Location = new System.Drawing.Point(562, 35);
            this.ucPropertyProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucPropertyProperty.Name = "ucPropertyProperty";
            this.ucPropertyProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucPropertyProperty.SelectedOrganization = null;
            this.ucPropertyProperty.SelectedValue = null;
            this.ucPropertyProperty.Size = new System.Drawing.Size(412, 26);
            this.ucPropertyProperty.TabIndex = 59;
            this.ucPropertyProperty.SelectedIndexChanged += new ALSARIA.UserControls.ucOrganizationProperty.delSelectedIndexChanged(this.ucPropertyProperty_SelectedIndexChanged);
            // 
            // uclblOrganization
            // 
            this.uclblOrganization.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.uclblOrganization.Location = new System.Drawing.Point(861, 104);
            this.uclblOrganization.Name = "uclblOrganization";
            this.uclblOrganization.Size = new System.Drawing.Size(114, 31);
            this.uclblOrganization.TabIndex = 5;
            this.uclblOrganization.Tag = "0";
            this.uclblOrganization.Text = "نام معرف";
            this.uclblOrganization.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkOrganization
            // 
            this.chkOrganization.CheckedVisibleControl = null;
            this.chkOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkOrganization.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkOrganization.Location = new System.Drawing.Point(353, 35);
            this.chkOrganization.Name = "chkOrganization";
            this.chkOrganization.Size = new System.Drawing.Size(64, 26);
            this.chkOrganization.TabIndex = 3;
            this.chkOrganization.Tag = "1";
            this.chkOrganization.Text = "ملک ";
            this.chkOrganization.UseVisualStyleBackColor = true;
            this.chkOrganization.CheckedChanged += new System.EventHandler(this.chkProperty_CheckedChanged);
            // 
            // chkEnd
            // 
            this.chkEnd.CheckedVisibleControl = null;
            this.chkEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkEnd.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.chkEnd.Location = new System.Drawing.Point(353, 3);
            this.chkEnd.Name = "chkEnd";
            this.chkEnd.Size = new System.Drawing.Size(64, 26);
            this.chkEnd.TabIndex = 1;
            this.chkEnd.Tag = "1";
            this.chkEnd.Text = "معرف";
            this.chkEnd.UseVisualStyleBackColor = true;
            this.chkEnd.CheckedChanged += new System.EventHandler(this.chkCustoms_CheckedChanged);
            // 
            // tblOtherPropertySecond
            // 
            this.tblOtherPropertySecond.ColumnCount = 4;
            this.tblOtherPropertySecond.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblOtherPropertySecond.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblOtherPropertySecond.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblOtherPropertySecond.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblOtherPropertySecond.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblOtherPropertySecond.Controls.Add(this.lblCustomCode, 0, 0);
            this.tblOtherPropertySecond.Controls.Add(this.lblCodeIntroductionToSearch, 2, 0);
            this.tblOtherPropertySecond.Controls.Add(this.txtCodeIntroduction, 3, 0);
            this.tblOtherPropertySecond.Controls.Add(this.txtCodeIntroductionToSearch, 1, 0);
            this.tblOtherPropertySecond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblOtherPropertySecond.Location = new System.Drawing.Point(0, 0);
            this.tblOtherPropertySecond.Margin = new System.Windows.Forms.Padding(0);
            this.tblOtherPropertySecond.Name = "tblOtherPropertySecond";
            this.tblOtherPropertySecond.RowCount = 1;
            this.tblOtherPropertySecond.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblOtherPropertySecond.Size = new System.Drawing.Size(350, 32);
            this.tblOtherPropertySecond.TabIndex = 2;
            this.tblOtherPropertySecond.Visible = false;
            // 
            // lblCustomCode
            // 
            this.lblCustomCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustomCode.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblCustomCode.Location = new System.Drawing.Point(313, 0);
            this.lblCustomCode.Name = "lblCustomCode";
            this.lblCustomCode.Size = new System.Drawing.Size(34, 32);
            this.lblCustomCode.TabIndex = 6;
            this.lblCustomCode.Tag = "0";
            this.lblCustomCode.Text = "تا";
            this.lblCustomCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCodeIntroductionToSearch
            // 
            this.lblCodeIntroductionToSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCodeIntroductionToSearch.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblCodeIntroductionToSearch.Location = new System.Drawing.Point(138, 0);
            this.lblCodeIntroductionToSearch.Name = "lblCodeIntroductionToSearch";
            this.lblCodeIntroductionToSearch.Size = new System.Drawing.Size(34, 32);
            this.lblCodeIntroductionToSearch.TabIndex = 2;
            this.lblCodeIntroductionToSearch.Tag = "0";
            this.lblCodeIntroductionToSearch.Text = "از";
            this.lblCodeIntroductionToSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCodeIntroduction
            // 
            this.txtCodeIntroduction.DisabledReplacePersianChar = false;
            this.txtCodeIntroduction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCodeIntroduction.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtCodeIntroduction.HelpIndex = null;
            this.txtCodeIntroduction.Location = new System.Drawing.Point(3, 3);
            this.txtCodeIntroduction.Multiline = true;
            this.txtCodeIntroduction.Name = "txtCodeIntroduction";
            this.txtCodeIntroduction.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCodeIntroduction.Size = new System.Drawing.Size(129, 26);
            this.txtCodeIntroduction.TabIndex = 1;
            this.txtCodeIntroduction.Tag = "0";
            this.txtCodeIntroduction.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodeIntroduction.ValidationCheck = ALSARIA.Controls.ValidationStates.OnlyPersianAndNoEmpty;
            this.txtCodeIntroduction.WaterMark = "";
            this.txtCodeIntroduction.TextChanged += new System.EventHandler(this.txtCodeCustoms_TextChanged);
            // 
            // txtCodeIntroductionToSearch
            // 
            this.txtCodeIntroductionToSearch.DisabledReplacePersianChar = false;
            this.txtCodeIntroductionToSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCodeIntroductionToSearch.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtCodeIntroductionToSearch.HelpIndex = null;
            this.txtCodeIntroductionToSearch.Location = new System.Drawing.Point(178, 3);
            this.txtCodeIntroductionToSearch.Multiline = true;
            this.txtCodeIntroductionToSearch.Name = "txtCodeIntroductionToSearch";
            this.txtCodeIntroductionToSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCodeIntroductionToSearch.Size = new System.Drawing.Size(129, 26);
            this.txtCodeIntroductionToSearch.TabIndex = 0;
            this.txtCodeIntroductionToSearch.Tag = "0";
            this.txtCodeIntroductionToSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodeIntroductionToSearch.ValidationCheck = ALSARIA.Controls.ValidationStates.OnlyPersianAndNoEmpty;
            this.txtCodeIntroductionToSearch.WaterMark = "";
            this.txtCodeIntroductionToSearch.TextChanged += new System.EventHandler(this.txtCodeIntroductionToSearch_TextChanged);
            // 
            // tblInformation
            // 
            this.tblInformation.ColumnCount = 6;
            this.tblInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblInformation.Controls.Add(this.lblComputerTitle, 1, 2);
            this.tblInformation.Controls.Add(this.lblIPTitle, 0, 1);
            this.tblInformation.Controls.Add(this.lblCreatorFileTitle, 0, 0);
            this.tblInformation.Controls.Add(this.lblCreatDateTitle, 1, 0);
            this.tblInformation.Controls.Add(this.lblCreatedOrgTitle, 1, 1);
            this.tblInformation.Controls.Add(this.lblCreatDateFileTitle, 0, 2);
            this.tblInformation.Controls.Add(this.lblIP, 2, 0);
            this.tblInformation.Controls.Add(this.lblComputer, 3, 0);
            this.tblInformation.Controls.Add(this.ucLblIPToSearch, 2, 2);
            this.tblInformation.Controls.Add(this.lblCreatDateFile, 3, 2);
            this.tblInformation.Controls.Add(this.lblComputerName, 4, 0);
            this.tblInformation.Controls.Add(this.lblTime, 5, 0);
            this.tblInformation.Controls.Add(this.lblCreatedOrgName, 2, 1);
            this.tblInformation.Controls.Add(this.lblIPAddress, 2, 1);
            this.tblInformation.Location = new System.Drawing.Point(14, 258);
            this.tblInformation.Name = "tblInformation";
            this.tblInformation.RowCount = 3;
            this.tblInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblInformation.Size = new System.Drawing.Size(967, 64);
            this.tblInformation.TabIndex = 1;
            // 
            // lblComputerTitle
            // 
            this.lblComputerTitle.AutoEllipsis = true;
            this.lblComputerTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblComputerTitle.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold);
            this.lblComputerTitle.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblComputerTitle.Location = new System.Drawing.Point(648, 42);
            this.lblComputerTitle.Name = "lblComputerTitle";
            this.lblComputerTitle.Size = new System.Drawing.Size(196, 22);
            this.lblComputerTitle.TabIndex = 8;
            this.lblComputerTitle.Tag = "1";
            this.lblComputerTitle.Text = "0";
            this.lblComputerTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIPTitle
            // 
            this.lblIPTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIPTitle.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblIPTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblIPTitle.Location = new System.Drawing.Point(850, 21);
            this.lblIPTitle.Name = "lblIPTitle";
            this.lblIPTitle.Size = new System.Drawing.Size(114, 21);
            this.lblIPTitle.TabIndex = 5;
            this.lblIPTitle.Tag = "0";
            this.lblIPTitle.Text = "IP :";
            this.lblIPTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCreatorFileTitle
            // 
            this.lblCreatorFileTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCreatorFileTitle.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblCreatorFileTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCreatorFileTitle.Location = new System.Drawing.Point(850, 0);
            this.lblCreatorFileTitle.Name = "lblCreatorFileTitle";
            this.lblCreatorFileTitle.Size = new System.Drawing.Size(114, 21);
            this.lblCreatorFileTitle.TabIndex = 2;
            this.lblCreatorFileTitle.Tag = "0";
            this.lblCreatorFileTitle.Text = "ایجاد کننده:";
            this.lblCreatorFileTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCreatDateTitle
            // 
            this.lblCreatDateTitle.AutoEllipsis = true;
            this.lblCreatDateTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCreatDateTitle.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold);
            this.lblCreatDateTitle.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblCreatDateTitle.Location = new System.Drawing.Point(648, 0);
            this.lblCreatDateTitle.Name = "lblCreatDateTitle";
            this.lblCreatDateTitle.Size = new System.Drawing.Size(196, 21);
            this.lblCreatDateTitle.TabIndex = 7;
            this.lblCreatDateTitle.Tag = "1";
            this.lblCreatDateTitle.Text = "0";
            this.lblCreatDateTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCreatedOrgTitle
            // 
            this.lblCreatedOrgTitle.AutoEllipsis = true;
            this.lblCreatedOrgTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCreatedOrgTitle.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold);
            this.lblCreatedOrgTitle.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblCreatedOrgTitle.Location = new System.Drawing.Point(648, 21);
            this.lblCreatedOrgTitle.Name = "lblCreatedOrgTitle";
            this.lblCreatedOrgTitle.Size = new System.Drawing.Size(196, 21);
            this.lblCreatedOrgTitle.TabIndex = 8;
            this.lblCreatedOrgTitle.Tag = "1";
            this.lblCreatedOrgTitle.Text = "0";
            this.lblCreatedOrgTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCreatDateFileTitle
            // 
            this.lblCreatDateFileTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCreatDateFileTitle.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblCreatDateFileTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCreatDateFileTitle.Location = new System.Drawing.Point(850, 42);
            this.lblCreatDateFileTitle.Name = "lblCreatDateFileTitle";
            this.lblCreatDateFileTitle.Size = new System.Drawing.Size(114, 22);
            this.lblCreatDateFileTitle.TabIndex = 6;
            this.lblCreatDateFileTitle.Tag = "0";
            this.lblCreatDateFileTitle.Text = "تاريخايجاد:";
            this.lblCreatDateFileTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCreatDateFile
            // 
            this.lblCreatDateFile.AutoEllipsis = true;
            this.tblInformation.SetColumnSpan(this.lblCreatDateFile, 3);
            this.lblCreatDateFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCreatDateFile.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold);
            this.lblCreatDateFile.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblCreatDateFile.Location = new System.Drawing.Point(3, 42);
            this.lblCreatDateFile.Name = "lblCreatDateFile";
            this.lblCreatDateFile.Size = new System.Drawing.Size(519, 22);
            this.lblCreatDateFile.TabIndex = 8;
            this.lblCreatDateFile.Tag = "1";
            this.lblCreatDateFile.Text = "0";
            this.lblCreatDateFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIP
            // 
            this.lblIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIP.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblIP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblIP.Location = new System.Drawing.Point(528, 0);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(114, 21);
            this.lblIP.TabIndex = 6;
            this.lblIP.Tag = "0";
            this.lblIP.Text = "متخلص:";
            this.lblIP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblComputer
            // 
            this.lblComputer.AutoEllipsis = true;
            this.lblComputer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblComputer.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold);
            this.lblComputer.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblComputer.Location = new System.Drawing.Point(326, 0);
            this.lblComputer.Name = "lblComputer";
            this.lblComputer.Size = new System.Drawing.Size(196, 21);
            this.lblComputer.TabIndex = 8;
            this.lblComputer.Tag = "1";
            this.lblComputer.Text = "0";
            this.lblComputer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucLblIPToSearch
            // 
            this.ucLblIPToSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLblIPToSearch.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.ucLblIPToSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucLblIPToSearch.Location = new System.Drawing.Point(528, 42);
            this.ucLblIPToSearch.Name = "ucLblIPToSearch";
            this.ucLblIPToSearch.Size = new System.Drawing.Size(114, 22);
            this.ucLblIPToSearch.TabIndex = 6;
            this.ucLblIPToSearch.Tag = "0";
            this.ucLblIPToSearch.Text = "تاريخ ايجاد:";
            this.ucLblIPToSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblComputerName
            // 
            this.lblComputerName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblComputerName.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblComputerName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblComputerName.Location = new System.Drawing.Point(206, 0);
            this.lblComputerName.Name = "lblComputerName";
            this.lblComputerName.Size = new System.Drawing.Size(114, 21);
            this.lblComputerName.TabIndex = 6;
            this.lblComputerName.Tag = "0";
            this.lblComputerName.Text = "شبكه:";
            this.lblComputerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTime
            // 
            this.lblTime.AutoEllipsis = true;
            this.lblTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTime.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold);
            this.lblTime.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblTime.Location = new System.Drawing.Point(3, 0);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(197, 21);
            this.lblTime.TabIndex = 8;
            this.lblTime.Tag = "1";
            this.lblTime.Text = "0";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCreatedOrgName
            // 
            this.lblCreatedOrgName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCreatedOrgName.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblCreatedOrgName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCreatedOrgName.Location = new System.Drawing.Point(528, 21);
            this.lblCreatedOrgName.Name = "lblCreatedOrgName";
            this.lblCreatedOrgName.Size = new System.Drawing.Size(114, 21);
            this.lblCreatedOrgName.TabIndex = 3;
            this.lblCreatedOrgName.Tag = "0";
            this.lblCreatedOrgName.Text = "سازمان ايجاد کننده:";
            this.lblCreatedOrgName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.AutoEllipsis = true;
            this.tblInformation.SetColumnSpan(this.lblIPAddress, 3);
            this.lblIPAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIPAddress.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold);
            this.lblIPAddress.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblIPAddress.Location = new System.Drawing.Point(3, 21);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Size = new System.Drawing.Size(519, 21);
            this.lblIPAddress.TabIndex = 8;
            this.lblIPAddress.Tag = "1";
            this.lblIPAddress.Text = "0";
            this.lblIPAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblTreeAndData
            // 
            this.tblTreeAndData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tblTreeAndData.ColumnCount = 1;
            this.tblTreeAndData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTreeAndData.Controls.Add(this.tblInformation, 0, 1);
            this.tblTreeAndData.Controls.Add(this.tblDataToSearch, 0, 0);
            this.tblTreeAndData.Location = new System.Drawing.Point(0, 162);
            this.tblTreeAndData.Name = "tblTreeAndData";
            this.tblTreeAndData.RowCount = 2;
            this.tblTreeAndData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTreeAndData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblTreeAndData.Size = new System.Drawing.Size(984, 325);
            this.tblTreeAndData.TabIndex = 1;
            // 
            // tblDataToSearch
            // 
            this.tblDataToSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblDataToSearch.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.tblDataToSearch.Location = new System.Drawing.Point(3, 3);
            this.tblDataToSearch.Name = "tblDataToSearch";
            // 
            // tblDataToSearch.Panel1
            // 
            this.tblDataToSearch.Panel1.Controls.Add(this.lblTreeView);
            this.tblDataToSearch.Panel1.Controls.Add(this.treeview);
            this.tblDataToSearch.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // tblDataToSearch.Panel2
            // 
            this.tblDataToSearch.Panel2.Controls.Add(this.ucEntityGrid);
            this.tblDataToSearch.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tblDataToSearch.Size = new System.Drawing.Size(978, 249);
            this.tblDataToSearch.SplitterDistance = 211;
            this.tblDataToSearch.SplitterWidth = 5;
            this.tblDataToSearch.TabIndex = 2;
            this.tblDataToSearch.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.tblDataToSearch_SplitterMoved);
            // 
            // lblTreeView
            // 
            this.lblTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTreeView.AutoEllipsis = true;
            this.lblTreeView.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold);
            this.lblTreeView.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblTreeView.Location = new System.Drawing.Point(6, 2);
            this.lblTreeView.Name = "lblTreeView";
            this.lblTreeView.Size = new System.Drawing.Size(200, 19);
            this.lblTreeView.TabIndex = 4;
            this.lblTreeView.Tag = "0";
            this.lblTreeView.Text = "ملک";
            this.lblTreeView.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // treeview
            // 
            this.treeview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeview.HideSelection = false;
            this.treeview.Location = new System.Drawing.Point(0, 0);
            this.treeview.Name = "treeview";
            this.treeview.RightToLeftLayout = true;
            this.treeview.Size = new System.Drawing.Size(211, 249);
            this.treeview.TabIndex = 0;
            this.treeview.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvFinanceTitle_AfterSelect);
            // 
            // ucEntityGrid
            // 
            this.ucEntityGrid.Changed = false;
            this.ucEntityGrid.DataSource = null;
            this.ucEntityGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEntityGrid.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.ucEntityGrid.Location = new System.Drawing.Point(0, 0);
            this.ucEntityGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucEntityGrid.Name = "ucEntityGrid";
            this.ucEntityGrid.NextControlForSendingFocuse = null;
            this.ucEntityGrid.PrintSettings = null;
            this.ucEntityGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucEntityGrid.ShowColumnHeader = true;
            this.ucEntityGrid.ShowFilterBar = true;
            this.ucEntityGrid.ShowGroupBox = true;
            this.ucEntityGrid.ShowGroupTotal = true;
            this.ucEntityGrid.ShowLblSelectAll = true;
            this.ucEntityGrid.ShowRowHeader = true;
            this.ucEntityGrid.ShowToolBar = true;
            this.ucEntityGrid.ShowTotalRow = true;
            this.ucEntityGrid.Size = new System.Drawing.Size(762, 249);
            this.ucEntityGrid.TabIndex = 0;
            // 
            // pluWindow
            // 
            this.pluWindow.Changed = false;
            this.pluWindow.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pluWindow.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.pluWindow.Location = new System.Drawing.Point(0, 490);
            this.pluWindow.Margin = new System.Windows.Forms.Padding(0);
            this.pluWindow.Name = "pluWindow";
            this.pluWindow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pluWindow.Size = new System.Drawing.Size(984, 34);
            this.pluWindow.TabIndex = 83;
            // 
            // stsrMain
            // 
            this.stsrMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sco,
            this.sstLblRecordCount,
            this.scr,
            this.stslblLoading,
            this.sstLblUnlock});
            this.stsrMain.Location = new System.Drawing.Point(0, 524);
            this.stsrMain.Name = "stsrMain";
            this.stsrMain.Size = new System.Drawing.Size(984, 22);
            this.stsrMain.SizingGrip = false;
            this.stsrMain.TabIndex = 84;
            // 
            // sco
            // 
            this.sco.Font = new System.Drawing.Font("B Nazanin", 9.75F);
            this.sco.Name = "sco";
            this.sco.Size = new System.Drawing.Size(317, 17);
            this.sco.Spring = true;
            this.sco.Text = "اطلاعات ردیفهای بارگزاری شده";
            // 
            // sstLblRecordCount
            // 
            this.sstLblRecordCount.Font = new System.Drawing.Font("B Nazanin", 9.75F);
            this.sstLblRecordCount.Name = "sstLblRecordCount";
            this.sstLblRecordCount.Size = new System.Drawing.Size(317, 17);
            this.sstLblRecordCount.Spring = true;
            this.sstLblRecordCount.Text = "0";
            // 
            // scr
            // 
            this.scr.Font = new System.Drawing.Font("B Nazanin", 9.75F);
            this.scr.Name = "scr";
            this.scr.Size = new System.Drawing.Size(317, 17);
            this.scr.Spring = true;
            this.scr.Text = "تعداد ردیف های انتخاب شده";
            // 
            // stslblLoading
            // 
            this.stslblLoading.Font = new System.Drawing.Font("B Nazanin", 9.75F);
            this.stslblLoading.Name = "stslblLoading";
            this.stslblLoading.Size = new System.Drawing.Size(238, 17);
            this.stslblLoading.Spring = true;
            this.stslblLoading.Text = " ";
            this.stslblLoading.Visible = false;
            // 
            // sstLblUnlock
            // 
            this.sstLblUnlock.Name = "sstLblUnlock";
            this.sstLblUnlock.Size = new System.Drawing.Size(17, 17);
            this.sstLblUnlock.Text = "";
            // 
            // GozareshKardTajmiMAster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 546);
            this.Controls.Add(this.pluWindow);
            this.Controls.Add(this.stsrMain);
            this.Controls.Add(this.tblTreeAndData);
            this.Controls.Add(this.grbFinanceFilter);
            this.MinimumSize = new System.Drawing.Size(894, 545);
            this.Name = "GozareshKardTajmiMAster";
            this.Text = "گزارش کارت حساب";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmGozareshKartHesabMaster_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmGozareshKartHesabMaster_FormClosed);
            this.Load += new System.EventHandler(this.FrmGozareshKartHesabMaster_Load);
            this.Shown += new System.EventHandler(this.FrmGozareshKartHesabMaster_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmGozareshKartHesabMaster_KeyDown);
            this.grbFinanceFilter.ResumeLayout(false);
            this.tblFinanceFilter.ResumeLayout(false);
            this.tblTypeKind.ResumeLayout(false);
            this.tblTypeKind.PerformLayout();
            this.tblEndDateStartDate.ResumeLayout(false);
            this.tblOtherProperty.ResumeLayout(false);
            this.tblOtherProperty.PerformLayout();
            this.tblOtherPropertySecond.ResumeLayout(false);
            this.tblOtherPropertySecond.PerformLayout();
            this.tblInformation.ResumeLayout(false);
            this.tblTreeAndData.ResumeLayout(false);
            this.tblDataToSearch.Panel1.ResumeLayout(false);
            this.tblDataToSearch.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tblDataToSearch)).EndInit();
            this.tblDataToSearch.ResumeLayout(false);
            this.stsrMain.ResumeLayout(false);
            this.stsrMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
