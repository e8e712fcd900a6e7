/*
 * Builds the form's layout of search rows, report-type, range and filter radios, account range
 * pickers, and master and detail grids, and wires their event handlers.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.CorporateAccounting.Reports
{
    public partial class FrmDaftar : frmBaseView
    {
        #region InitializeComponent

        /// <summary>
        /// Layout is suspended before children are set up and resumed at the end; the date pickers
        /// start disabled because the code range radio starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmDaftar));
            this.bottomPanel = new sPanelTop();
            this.bottomButton1 = new sButton();
            this.bottomButton2 = new sButton();
            this.bottomButton3 = new sButton();
            this.bottomButton4 = new sButton();
            this.KolRangePicker = new ucKolAzElaProperty();
            this.summaryTextBox = new sTextBox();
            this.topSearchTable = new TableLayoutPanel();
            this.topNameTextBox = new sTextBox();
            this.topLabel = new Label();
            this.topButton4 = new sButton();
            this.topCodeTextBox = new sTextBox();
            this.topButton3 = new sButton();
            this.topButton1 = new sButton();
            this.topButton2 = new sButton();
            this.middleSearchTable = new TableLayoutPanel();
            this.middleButton4 = new sButton();
            this.middleButton3 = new sButton();
            this.middleCodeTextBox = new sTextBox();
            this.middleButton1 = new sButton();
            this.middleNameTextBox = new sTextBox();
            this.middleButton2 = new sButton();
            this.middleLabel = new Label();
            this.reportTypeGroup = new GroupBox();
            this.reportTypeTable = new TableLayoutPanel();
            this.moinTabRadio = new sRadioButton();
            this.dayTabRadio = new sRadioButton();
            this.kolTabRadio = new sRadioButton();
            this.rangeGroup = new GroupBox();
            this.rangeTable = new TableLayoutPanel();
            this.ToCodeBox = new sTextBox();
            this.FromCodeBox = new sTextBox();
            this.fromCodeLabel = new Label();
            this.codeRangeRadio = new sRadioButton();
            this.toCodeLabel = new Label();
            this.dateRangeRadio = new sRadioButton();
            this.fromDateLabel = new Label();
            this.toDateLabel = new Label();
            this.FromDatePicker = new ucDate();
            this.ToDatePicker = new ucDate();
            this.filterGroup = new GroupBox();
            this.thirdFilterRadio = new sRadioButton();
            this.secondFilterRadio = new sRadioButton();
            this.firstFilterRadio = new sRadioButton();
            this.accountRangeGroup = new GroupBox();
            this.accountRangeTable = new TableLayoutPanel();
            this.MoinRangePicker = new ucMoinAzElaProperty();
            this.middleInfoLabel = new Label();
            this.topInfoLabel = new Label();
            this.detailGrid = new ucGridJanusProperty();
            this.gridSplitContainer = new SplitContainer();
            this.masterGrid = new ucGridJanusProperty();
            this.financeCyclePicker = new ucFinance_CycleProperty();
            this.organizationList = new ucOrganization_CheckedListBox();
            this.bottomPanel.SuspendLayout();
            this.topSearchTable.SuspendLayout();
            this.middleSearchTable.SuspendLayout();
            this.reportTypeGroup.SuspendLayout();
            this.reportTypeTable.SuspendLayout();
            this.rangeGroup.SuspendLayout();
            this.rangeTable.SuspendLayout();
            this.filterGroup.SuspendLayout();
            this.accountRangeGroup.SuspendLayout();
            this.accountRangeTable.SuspendLayout();
            ((ISupportInitialize)this.gridSplitContainer).BeginInit();
            this.gridSplitContainer.Panel1.SuspendLayout();
            this.gridSplitContainer.Panel2.SuspendLayout();
            this.gridSplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.bottomButton1);
            this.bottomPanel.Controls.Add(this.bottomButton2);
            this.bottomPanel.Controls.Add(this.bottomButton3);
            this.bottomPanel.Controls.Add(this.bottomButton4);
            this.bottomPanel.Dock = DockStyle.Bottom;
            this.bottomPanel.Location = new Point(0, 608);
            this.bottomPanel.Name = ResourceStrings.CryptoHelper.DecryptString(1752);
            this.bottomPanel.Size = new Size(888, 53);
            this.bottomPanel.TabIndex = 2;
            // 
            // bottomButton1
            // 
            this.bottomButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.bottomButton1.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.bottomButton1.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(6124));
            this.bottomButton1.ImageAlign = ContentAlignment.MiddleRight;
            this.bottomButton1.Location = new Point(3, 10);
            this.bottomButton1.Name = ResourceStrings.CryptoHelper.DecryptString(1792);
            this.bottomButton1.Size = new Size(78, 31);
            this.bottomButton1.TabIndex = 3;
            this.bottomButton1.Tag = ResourceStrings.CryptoHelper.DecryptString(1812);
            this.bottomButton1.Text = ResourceStrings.CryptoHelper.DecryptString(1818);
            this.bottomButton1.TextAlign = ContentAlignment.MiddleLeft;
            this.bottomButton1.ThemeIconID = ResourceStrings.CryptoHelper.DecryptString(3104);
            this.bottomButton1.UseVisualStyleBackColor = true;
            this.bottomButton1.Click += new System.EventHandler(this.BottomButton1_Click);
            // 
            // bottomButton2
            // 
            this.bottomButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.bottomButton2.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.bottomButton2.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(14742));
            this.bottomButton2.ImageAlign = ContentAlignment.MiddleLeft;
            this.bottomButton2.Location = new Point(87, 10);
            this.bottomButton2.Name = ResourceStrings.CryptoHelper.DecryptString(14792);
            this.bottomButton2.Size = new Size(94, 31);
            this.bottomButton2.TabIndex = 0;
            this.bottomButton2.Tag = ResourceStrings.CryptoHelper.DecryptString(1812);
            this.bottomButton2.Text = ResourceStrings.CryptoHelper.DecryptString(14830);
            this.bottomButton2.TextAlign = ContentAlignment.MiddleRight;
            this.bottomButton2.ThemeIconID = ResourceStrings.CryptoHelper.DecryptString(3088);
            this.bottomButton2.UseVisualStyleBackColor = true;
            this.bottomButton2.Click += new System.EventHandler(this.BottomButton2_Click);
            // 
            // bottomButton3
            // 
            this.bottomButton3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.bottomButton3.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.bottomButton3.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(11298));
            this.bottomButton3.ImageAlign = ContentAlignment.MiddleLeft;
            this.bottomButton3.Location = new Point(186, 10);
            this.bottomButton3.Name = ResourceStrings.CryptoHelper.DecryptString(11330);
            this.bottomButton3.Size = new Size(93, 31);
            this.bottomButton3.TabIndex = 1;
            this.bottomButton3.Tag = ResourceStrings.CryptoHelper.DecryptString(1812);
            this.bottomButton3.Text = ResourceStrings.CryptoHelper.DecryptString(15766);
            this.bottomButton3.TextAlign = ContentAlignment.MiddleRight;
            this.bottomButton3.ThemeIconID = ResourceStrings.CryptoHelper.DecryptString(3088);
            this.bottomButton3.UseVisualStyleBackColor = true;
            this.bottomButton3.Click += new System.EventHandler(this.BottomButton3_Click);
            // 
            // bottomButton4
            // 
            this.bottomButton4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.bottomButton4.AutoSize = true;
            this.bottomButton4.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.bottomButton4.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(15788));
            this.bottomButton4.ImageAlign = ContentAlignment.MiddleRight;
            this.bottomButton4.Location = new Point(284, 10);
            this.bottomButton4.Name = ResourceStrings.CryptoHelper.DecryptString(5938);
            this.bottomButton4.RightToLeft = RightToLeft.No;
            this.bottomButton4.Size = new Size(117, 31);
            this.bottomButton4.TabIndex = 2;
            this.bottomButton4.Text = ResourceStrings.CryptoHelper.DecryptString(5972);
            this.bottomButton4.TextAlign = ContentAlignment.MiddleLeft;
            this.bottomButton4.ThemeIconID = null;
            this.bottomButton4.UseVisualStyleBackColor = true;
            this.bottomButton4.Click += new System.EventHandler(this.BottomButton4_Click);
            // 
            // KolRangePicker
            // 
            this.KolRangePicker.btnTextAz = "";
            this.KolRangePicker.btnTextEla = "";
            this.KolRangePicker.ChkChecked = false;
            this.KolRangePicker.ChkText = ResourceStrings.CryptoHelper.DecryptString(14382);
            this.KolRangePicker.Cursor = Cursors.IBeam;
            this.KolRangePicker.Dock = DockStyle.Fill;
            this.KolRangePicker.Location = new Point(4, 3);
            this.KolRangePicker.lstColumnsSize = new int[] { 100 };
            this.KolRangePicker.lstColumnsSizeKolAz = new int[] { 40, 80, 30 };
            this.KolRangePicker.lstColumnsSizeKolEla = new int[] { 40, 80, 30 };
            this.KolRangePicker.Margin = new Padding(4, 3, 4, 3);
            this.KolRangePicker.Name = ResourceStrings.CryptoHelper.DecryptString(14400);
            this.KolRangePicker.RightToLeft = RightToLeft.Yes;
            this.KolRangePicker.Size = new Size(533, 26);
            this.KolRangePicker.TabIndex = 48;
            // 
            // summaryTextBox
            // 
            this.summaryTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.summaryTextBox.HelpIndex = null;
            this.summaryTextBox.Location = new Point(2, 385);
            this.summaryTextBox.Multiline = true;
            this.summaryTextBox.Name = ResourceStrings.CryptoHelper.DecryptString(3656);
            this.summaryTextBox.ReadOnly = true;
            this.summaryTextBox.Size = new Size(882, 31);
            this.summaryTextBox.TabIndex = 79;
            this.summaryTextBox.WaterMark = "";
            // 
            // topSearchTable
            // 
            this.topSearchTable.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.topSearchTable.ColumnCount = 7;
            this.topSearchTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.topSearchTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 126F));
            this.topSearchTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220F));
            this.topSearchTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.topSearchTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.topSearchTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.topSearchTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 43F));
            this.topSearchTable.Controls.Add(this.topNameTextBox, 2, 0);
            this.topSearchTable.Controls.Add(this.topLabel, 1, 0);
            this.topSearchTable.Controls.Add(this.topButton4, 6, 0);
            this.topSearchTable.Controls.Add(this.topCodeTextBox, 0, 0);
            this.topSearchTable.Controls.Add(this.topButton3, 5, 0);
            this.topSearchTable.Controls.Add(this.topButton1, 3, 0);
            this.topSearchTable.Controls.Add(this.topButton2, 4, 0);
            this.topSearchTable.Location = new Point(31, 3);
            this.topSearchTable.Name = ResourceStrings.CryptoHelper.DecryptString(8906);
            this.topSearchTable.RowCount = 1;
            this.topSearchTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.topSearchTable.Size = new Size(605, 32);
            this.topSearchTable.TabIndex = 78;
            // 
            // topNameTextBox
            // 
            this.topNameTextBox.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.topNameTextBox.HelpIndex = null;
            this.topNameTextBox.Location = new Point(172, 3);
            this.topNameTextBox.Multiline = true;
            this.topNameTextBox.Name = ResourceStrings.CryptoHelper.DecryptString(15834);
            this.topNameTextBox.RightToLeft = RightToLeft.Yes;
            this.topNameTextBox.Size = new Size(214, 26);
            this.topNameTextBox.TabIndex = 35;
            this.topNameTextBox.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            this.topNameTextBox.TextAlign = HorizontalAlignment.Right;
            this.topNameTextBox.ValidationCheck = ValidationStates.Number;
            this.topNameTextBox.WaterMark = "";
            // 
            // topLabel
            // 
            this.topLabel.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.topLabel.Location = new Point(392, 0);
            this.topLabel.Name = ResourceStrings.CryptoHelper.DecryptString(15860);
            this.topLabel.Size = new Size(120, 32);
            this.topLabel.TabIndex = 38;
            this.topLabel.Tag = ResourceStrings.CryptoHelper.DecryptString(3180);
            this.topLabel.Text = ResourceStrings.CryptoHelper.DecryptString(14334);
            this.topLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // topButton4
            // 
            this.topButton4.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(15876));
            this.topButton4.Location = new Point(12, 3);
            this.topButton4.Name = ResourceStrings.CryptoHelper.DecryptString(15920);
            this.topButton4.Size = new Size(34, 26);
            this.topButton4.TabIndex = 72;
            this.topButton4.ThemeIconID = null;
            this.topButton4.UseVisualStyleBackColor = true;
            this.topButton4.Click += new System.EventHandler(this.TopButton4_Click);
            // 
            // topCodeTextBox
            // 
            this.topCodeTextBox.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.topCodeTextBox.HelpIndex = null;
            this.topCodeTextBox.Location = new Point(518, 3);
            this.topCodeTextBox.Multiline = true;
            this.topCodeTextBox.Name = ResourceStrings.CryptoHelper.DecryptString(15952);
            this.topCodeTextBox.RightToLeft = RightToLeft.Yes;
            this.topCodeTextBox.Size = new Size(84, 26);
            this.topCodeTextBox.TabIndex = 36;
            this.topCodeTextBox.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            this.topCodeTextBox.TextAlign = HorizontalAlignment.Right;
            this.topCodeTextBox.ValidationCheck = ValidationStates.Number;
            this.topCodeTextBox.WaterMark = "";
            // 
            // topButton3
            // 
            this.topButton3.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(15978));
            this.topButton3.Location = new Point(54, 3);
            this.topButton3.Name = ResourceStrings.CryptoHelper.DecryptString(16014);
            this.topButton3.Size = new Size(32, 26);
            this.topButton3.TabIndex = 71;
            this.topButton3.ThemeIconID = null;
            this.topButton3.UseVisualStyleBackColor = true;
            this.topButton3.Click += new System.EventHandler(this.TopButton3_Click);
            // 
            // topButton1
            // 
            this.topButton1.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(16038));
            this.topButton1.Location = new Point(132, 3);
            this.topButton1.Name = ResourceStrings.CryptoHelper.DecryptString(16084);
            this.topButton1.Size = new Size(34, 26);
            this.topButton1.TabIndex = 69;
            this.topButton1.ThemeIconID = null;
            this.topButton1.UseVisualStyleBackColor = true;
            this.topButton1.Click += new System.EventHandler(this.TopButton1_Click);
            // 
            // topButton2
            // 
            this.topButton2.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(16118));
            this.topButton2.Location = new Point(94, 3);
            this.topButton2.Name = ResourceStrings.CryptoHelper.DecryptString(16156);
            this.topButton2.Size = new Size(32, 26);
            this.topButton2.TabIndex = 70;
            this.topButton2.ThemeIconID = null;
            this.topButton2.UseVisualStyleBackColor = true;
            this.topButton2.Click += new System.EventHandler(this.TopButton2_Click);
            // 
            // middleSearchTable
            // 
            this.middleSearchTable.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.middleSearchTable.ColumnCount = 7;
            this.middleSearchTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.middleSearchTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 126F));
            this.middleSearchTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220F));
            this.middleSearchTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.middleSearchTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.middleSearchTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.middleSearchTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 43F));
            this.middleSearchTable.Controls.Add(this.middleButton4, 6, 0);
            this.middleSearchTable.Controls.Add(this.middleButton3, 5, 0);
            this.middleSearchTable.Controls.Add(this.middleCodeTextBox, 0, 0);
            this.middleSearchTable.Controls.Add(this.middleButton1, 3, 0);
            this.middleSearchTable.Controls.Add(this.middleNameTextBox, 2, 0);
            this.middleSearchTable.Controls.Add(this.middleButton2, 4, 0);
            this.middleSearchTable.Controls.Add(this.middleLabel, 1, 0);
            this.middleSearchTable.Location = new Point(33, 75);
            this.middleSearchTable.Name = ResourceStrings.CryptoHelper.DecryptString(9184);
            this.middleSearchTable.RowCount = 1;
            this.middleSearchTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.middleSearchTable.Size = new Size(603, 32);
            this.middleSearchTable.TabIndex = 77;
            // 
            // middleButton4
            // 
            this.middleButton4.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(16182));
            this.middleButton4.Location = new Point(10, 3);
            this.middleButton4.Name = ResourceStrings.CryptoHelper.DecryptString(16224);
            this.middleButton4.Size = new Size(34, 26);
            this.middleButton4.TabIndex = 72;
            this.middleButton4.ThemeIconID = null;
            this.middleButton4.UseVisualStyleBackColor = true;
            this.middleButton4.Click += new System.EventHandler(this.MiddleButton4_Click);
            // 
            // middleButton3
            // 
            this.middleButton3.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(16254));
            this.middleButton3.Location = new Point(52, 3);
            this.middleButton3.Name = ResourceStrings.CryptoHelper.DecryptString(16288);
            this.middleButton3.Size = new Size(32, 26);
            this.middleButton3.TabIndex = 71;
            this.middleButton3.ThemeIconID = null;
            this.middleButton3.UseVisualStyleBackColor = true;
            this.middleButton3.Click += new System.EventHandler(this.MiddleButton3_Click);
            // 
            // middleCodeTextBox
            // 
            this.middleCodeTextBox.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.middleCodeTextBox.HelpIndex = null;
            this.middleCodeTextBox.Location = new Point(516, 3);
            this.middleCodeTextBox.Multiline = true;
            this.middleCodeTextBox.Name = ResourceStrings.CryptoHelper.DecryptString(16310);
            this.middleCodeTextBox.RightToLeft = RightToLeft.Yes;
            this.middleCodeTextBox.Size = new Size(84, 26);
            this.middleCodeTextBox.TabIndex = 33;
            this.middleCodeTextBox.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            this.middleCodeTextBox.TextAlign = HorizontalAlignment.Right;
            this.middleCodeTextBox.ValidationCheck = ValidationStates.Number;
            this.middleCodeTextBox.WaterMark = "";
            // 
            // middleButton1
            // 
            this.middleButton1.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(16334));
            this.middleButton1.Location = new Point(130, 3);
            this.middleButton1.Name = ResourceStrings.CryptoHelper.DecryptString(16378);
            this.middleButton1.Size = new Size(34, 26);
            this.middleButton1.TabIndex = 69;
            this.middleButton1.ThemeIconID = null;
            this.middleButton1.UseVisualStyleBackColor = true;
            this.middleButton1.Click += new System.EventHandler(this.MiddleButton1_Click);
            // 
            // middleNameTextBox
            // 
            this.middleNameTextBox.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.middleNameTextBox.HelpIndex = null;
            this.middleNameTextBox.Location = new Point(170, 3);
            this.middleNameTextBox.Multiline = true;
            this.middleNameTextBox.Name = ResourceStrings.CryptoHelper.DecryptString(16410);
            this.middleNameTextBox.RightToLeft = RightToLeft.Yes;
            this.middleNameTextBox.Size = new Size(214, 26);
            this.middleNameTextBox.TabIndex = 34;
            this.middleNameTextBox.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            this.middleNameTextBox.TextAlign = HorizontalAlignment.Right;
            this.middleNameTextBox.ValidationCheck = ValidationStates.Number;
            this.middleNameTextBox.WaterMark = "";
            // 
            // middleButton2
            // 
            this.middleButton2.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(16434));
            this.middleButton2.Location = new Point(92, 3);
            this.middleButton2.Name = ResourceStrings.CryptoHelper.DecryptString(16470);
            this.middleButton2.Size = new Size(32, 26);
            this.middleButton2.TabIndex = 70;
            this.middleButton2.ThemeIconID = null;
            this.middleButton2.UseVisualStyleBackColor = true;
            this.middleButton2.Click += new System.EventHandler(this.MiddleButton2_Click);
            // 
            // middleLabel
            // 
            this.middleLabel.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.middleLabel.Location = new Point(390, 0);
            this.middleLabel.Name = ResourceStrings.CryptoHelper.DecryptString(16494);
            this.middleLabel.Size = new Size(120, 32);
            this.middleLabel.TabIndex = 37;
            this.middleLabel.Tag = ResourceStrings.CryptoHelper.DecryptString(3180);
            this.middleLabel.Text = ResourceStrings.CryptoHelper.DecryptString(14382);
            this.middleLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // reportTypeGroup
            // 
            this.reportTypeGroup.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.reportTypeGroup.Controls.Add(this.reportTypeTable);
            this.reportTypeGroup.Location = new Point(556, 420);
            this.reportTypeGroup.Name = ResourceStrings.CryptoHelper.DecryptString(3444);
            this.reportTypeGroup.Size = new Size(328, 125);
            this.reportTypeGroup.TabIndex = 74;
            this.reportTypeGroup.TabStop = false;
            this.reportTypeGroup.Text = ResourceStrings.CryptoHelper.DecryptString(16510);
            // 
            // reportTypeTable
            // 
            this.reportTypeTable.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.reportTypeTable.ColumnCount = 1;
            this.reportTypeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.reportTypeTable.Controls.Add(this.moinTabRadio, 0, 2);
            this.reportTypeTable.Controls.Add(this.dayTabRadio, 0, 0);
            this.reportTypeTable.Controls.Add(this.kolTabRadio, 0, 1);
            this.reportTypeTable.Location = new Point(34, 20);
            this.reportTypeTable.Name = ResourceStrings.CryptoHelper.DecryptString(11722);
            this.reportTypeTable.RowCount = 3;
            this.reportTypeTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.reportTypeTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.reportTypeTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.reportTypeTable.Size = new Size(278, 90);
            this.reportTypeTable.TabIndex = 26;
            // 
            // moinTabRadio
            // 
            this.moinTabRadio.AutoSize = true;
            this.moinTabRadio.Location = new Point(197, 63);
            this.moinTabRadio.Name = ResourceStrings.CryptoHelper.DecryptString(14680);
            this.moinTabRadio.Size = new Size(78, 20);
            this.moinTabRadio.TabIndex = 3;
            this.moinTabRadio.TabStop = true;
            this.moinTabRadio.Text = ResourceStrings.CryptoHelper.DecryptString(15262);
            this.moinTabRadio.UseVisualStyleBackColor = true;
            this.moinTabRadio.CheckedChanged += new System.EventHandler(this.MoinTabRadio_CheckedChanged);
            // 
            // dayTabRadio
            // 
            this.dayTabRadio.AutoSize = true;
            this.dayTabRadio.Location = new Point(188, 3);
            this.dayTabRadio.Name = ResourceStrings.CryptoHelper.DecryptString(16540);
            this.dayTabRadio.Size = new Size(87, 20);
            this.dayTabRadio.TabIndex = 1;
            this.dayTabRadio.TabStop = true;
            this.dayTabRadio.Text = ResourceStrings.CryptoHelper.DecryptString(15216);
            this.dayTabRadio.UseVisualStyleBackColor = true;
            this.dayTabRadio.CheckedChanged += new System.EventHandler(this.DayTabRadio_CheckedChanged);
            // 
            // kolTabRadio
            // 
            this.kolTabRadio.AutoSize = true;
            this.kolTabRadio.Location = new Point(210, 33);
            this.kolTabRadio.Name = ResourceStrings.CryptoHelper.DecryptString(14712);
            this.kolTabRadio.Size = new Size(65, 20);
            this.kolTabRadio.TabIndex = 2;
            this.kolTabRadio.TabStop = true;
            this.kolTabRadio.Text = ResourceStrings.CryptoHelper.DecryptString(15244);
            this.kolTabRadio.UseVisualStyleBackColor = true;
            this.kolTabRadio.CheckedChanged += new System.EventHandler(this.KolTabRadio_CheckedChanged);
            // 
            // rangeGroup
            // 
            this.rangeGroup.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.rangeGroup.Controls.Add(this.rangeTable);
            this.rangeGroup.Location = new Point(2, 546);
            this.rangeGroup.Name = ResourceStrings.CryptoHelper.DecryptString(1866);
            this.rangeGroup.Size = new Size(885, 56);
            this.rangeGroup.TabIndex = 73;
            this.rangeGroup.TabStop = false;
            this.rangeGroup.Text = ResourceStrings.CryptoHelper.DecryptString(16566);
            // 
            // rangeTable
            // 
            this.rangeTable.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rangeTable.ColumnCount = 10;
            this.rangeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.rangeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 34F));
            this.rangeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.rangeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.rangeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.rangeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.rangeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 34F));
            this.rangeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.rangeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.rangeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.rangeTable.Controls.Add(this.ToCodeBox, 4, 0);
            this.rangeTable.Controls.Add(this.FromCodeBox, 2, 0);
            this.rangeTable.Controls.Add(this.fromCodeLabel, 1, 0);
            this.rangeTable.Controls.Add(this.codeRangeRadio, 0, 0);
            this.rangeTable.Controls.Add(this.toCodeLabel, 3, 0);
            this.rangeTable.Controls.Add(this.dateRangeRadio, 5, 0);
            this.rangeTable.Controls.Add(this.fromDateLabel, 6, 0);
            this.rangeTable.Controls.Add(this.toDateLabel, 8, 0);
            this.rangeTable.Controls.Add(this.FromDatePicker, 7, 0);
            this.rangeTable.Controls.Add(this.ToDatePicker, 9, 0);
            this.rangeTable.Location = new Point(6, 20);
            this.rangeTable.Name = ResourceStrings.CryptoHelper.DecryptString(1968);
            this.rangeTable.RowCount = 1;
            this.rangeTable.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.rangeTable.Size = new Size(868, 32);
            this.rangeTable.TabIndex = 27;
            // 
            // ToCodeBox
            // 
            this.ToCodeBox.Dock = DockStyle.Fill;
            this.ToCodeBox.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.ToCodeBox.HelpIndex = null;
            this.ToCodeBox.Location = new Point(437, 3);
            this.ToCodeBox.Multiline = true;
            this.ToCodeBox.Name = ResourceStrings.CryptoHelper.DecryptString(14486);
            this.ToCodeBox.RightToLeft = RightToLeft.Yes;
            this.ToCodeBox.Size = new Size(124, 26);
            this.ToCodeBox.TabIndex = 32;
            this.ToCodeBox.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            this.ToCodeBox.TextAlign = HorizontalAlignment.Right;
            this.ToCodeBox.ValidationCheck = ValidationStates.Number;
            this.ToCodeBox.WaterMark = "";
            this.ToCodeBox.Leave += new System.EventHandler(this.ToCodeBox_Leave);
            // 
            // FromCodeBox
            // 
            this.FromCodeBox.Dock = DockStyle.Fill;
            this.FromCodeBox.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.FromCodeBox.HelpIndex = null;
            this.FromCodeBox.Location = new Point(607, 3);
            this.FromCodeBox.Multiline = true;
            this.FromCodeBox.Name = ResourceStrings.CryptoHelper.DecryptString(14502);
            this.FromCodeBox.RightToLeft = RightToLeft.Yes;
            this.FromCodeBox.Size = new Size(124, 26);
            this.FromCodeBox.TabIndex = 31;
            this.FromCodeBox.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            this.FromCodeBox.TextAlign = HorizontalAlignment.Right;
            this.FromCodeBox.ValidationCheck = ValidationStates.Number;
            this.FromCodeBox.WaterMark = "";
            this.FromCodeBox.Leave += new System.EventHandler(this.FromCodeBox_Leave);
            // 
            // fromCodeLabel
            // 
            this.fromCodeLabel.Dock = DockStyle.Fill;
            this.fromCodeLabel.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.fromCodeLabel.Location = new Point(737, 0);
            this.fromCodeLabel.Name = ResourceStrings.CryptoHelper.DecryptString(3300);
            this.fromCodeLabel.Size = new Size(28, 32);
            this.fromCodeLabel.TabIndex = 29;
            this.fromCodeLabel.Tag = ResourceStrings.CryptoHelper.DecryptString(3180);
            this.fromCodeLabel.Text = ResourceStrings.CryptoHelper.DecryptString(14516);
            this.fromCodeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // codeRangeRadio
            // 
            this.codeRangeRadio.AutoSize = true;
            this.codeRangeRadio.Checked = true;
            this.codeRangeRadio.Location = new Point(775, 3);
            this.codeRangeRadio.Name = ResourceStrings.CryptoHelper.DecryptString(14524);
            this.codeRangeRadio.Size = new Size(90, 20);
            this.codeRangeRadio.TabIndex = 0;
            this.codeRangeRadio.TabStop = true;
            this.codeRangeRadio.Text = ResourceStrings.CryptoHelper.DecryptString(3262);
            this.codeRangeRadio.UseVisualStyleBackColor = true;
            this.codeRangeRadio.CheckedChanged += new System.EventHandler(this.CodeRangeRadio_CheckedChanged);
            // 
            // toCodeLabel
            // 
            this.toCodeLabel.Dock = DockStyle.Fill;
            this.toCodeLabel.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.toCodeLabel.Location = new Point(567, 0);
            this.toCodeLabel.Name = ResourceStrings.CryptoHelper.DecryptString(12756);
            this.toCodeLabel.Size = new Size(34, 32);
            this.toCodeLabel.TabIndex = 30;
            this.toCodeLabel.Tag = ResourceStrings.CryptoHelper.DecryptString(3180);
            this.toCodeLabel.Text = ResourceStrings.CryptoHelper.DecryptString(14548);
            this.toCodeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dateRangeRadio
            // 
            this.dateRangeRadio.AutoSize = true;
            this.dateRangeRadio.Location = new Point(351, 3);
            this.dateRangeRadio.Name = ResourceStrings.CryptoHelper.DecryptString(14558);
            this.dateRangeRadio.Size = new Size(80, 20);
            this.dateRangeRadio.TabIndex = 4;
            this.dateRangeRadio.Text = ResourceStrings.CryptoHelper.DecryptString(3316);
            this.dateRangeRadio.UseVisualStyleBackColor = true;
            this.dateRangeRadio.CheckedChanged += new System.EventHandler(this.DateRangeRadio_CheckedChanged);
            // 
            // fromDateLabel
            // 
            this.fromDateLabel.Dock = DockStyle.Fill;
            this.fromDateLabel.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.fromDateLabel.Location = new Point(303, 0);
            this.fromDateLabel.Name = ResourceStrings.CryptoHelper.DecryptString(3284);
            this.fromDateLabel.Size = new Size(28, 32);
            this.fromDateLabel.TabIndex = 26;
            this.fromDateLabel.Tag = ResourceStrings.CryptoHelper.DecryptString(3180);
            this.fromDateLabel.Text = ResourceStrings.CryptoHelper.DecryptString(14516);
            this.fromDateLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // toDateLabel
            // 
            this.toDateLabel.Dock = DockStyle.Fill;
            this.toDateLabel.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.toDateLabel.Location = new Point(133, 0);
            this.toDateLabel.Name = ResourceStrings.CryptoHelper.DecryptString(3164);
            this.toDateLabel.Size = new Size(34, 32);
            this.toDateLabel.TabIndex = 25;
            this.toDateLabel.Tag = ResourceStrings.CryptoHelper.DecryptString(3180);
            this.toDateLabel.Text = ResourceStrings.CryptoHelper.DecryptString(14548);
            this.toDateLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // FromDatePicker
            // 
            this.FromDatePicker.BackColor = Color.LightSlateGray;
            this.FromDatePicker.Cursor = Cursors.IBeam;
            this.FromDatePicker.Dock = DockStyle.Fill;
            this.FromDatePicker.Enabled = false;
            this.FromDatePicker.ErrorColor = Color.FromArgb(255, 0, 0);
            this.FromDatePicker.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.FromDatePicker.Location = new Point(173, 3);
            this.FromDatePicker.Name = ResourceStrings.CryptoHelper.DecryptString(14578);
            this.FromDatePicker.Padding = new Padding(1);
            this.FromDatePicker.Size = new Size(124, 26);
            this.FromDatePicker.TabIndex = 27;
            this.FromDatePicker.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            // 
            // ToDatePicker
            // 
            this.ToDatePicker.BackColor = Color.LightSlateGray;
            this.ToDatePicker.Cursor = Cursors.IBeam;
            this.ToDatePicker.Dock = DockStyle.Fill;
            this.ToDatePicker.Enabled = false;
            this.ToDatePicker.ErrorColor = Color.FromArgb(255, 0, 0);
            this.ToDatePicker.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.ToDatePicker.Location = new Point(3, 3);
            this.ToDatePicker.Name = ResourceStrings.CryptoHelper.DecryptString(14602);
            this.ToDatePicker.Padding = new Padding(1);
            this.ToDatePicker.Size = new Size(124, 26);
            this.ToDatePicker.TabIndex = 28;
            this.ToDatePicker.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            // 
            // filterGroup
            // 
            this.filterGroup.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.filterGroup.Controls.Add(this.thirdFilterRadio);
            this.filterGroup.Controls.Add(this.secondFilterRadio);
            this.filterGroup.Controls.Add(this.firstFilterRadio);
            this.filterGroup.Location = new Point(3, 503);
            this.filterGroup.Name = ResourceStrings.CryptoHelper.DecryptString(16588);
            this.filterGroup.Size = new Size(547, 42);
            this.filterGroup.TabIndex = 72;
            this.filterGroup.TabStop = false;
            // 
            // thirdFilterRadio
            // 
            this.thirdFilterRadio.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.thirdFilterRadio.AutoSize = true;
            this.thirdFilterRadio.Location = new Point(216, 16);
            this.thirdFilterRadio.Name = ResourceStrings.CryptoHelper.DecryptString(16610);
            this.thirdFilterRadio.Size = new Size(83, 20);
            this.thirdFilterRadio.TabIndex = 3;
            this.thirdFilterRadio.Text = ResourceStrings.CryptoHelper.DecryptString(11228);
            this.thirdFilterRadio.UseVisualStyleBackColor = true;
            this.thirdFilterRadio.CheckedChanged += new System.EventHandler(this.ThirdFilterRadio_CheckedChanged);
            // 
            // secondFilterRadio
            // 
            this.secondFilterRadio.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.secondFilterRadio.AutoSize = true;
            this.secondFilterRadio.Location = new Point(320, 16);
            this.secondFilterRadio.Name = ResourceStrings.CryptoHelper.DecryptString(16630);
            this.secondFilterRadio.Size = new Size(74, 20);
            this.secondFilterRadio.TabIndex = 2;
            this.secondFilterRadio.Text = ResourceStrings.CryptoHelper.DecryptString(16652);
            this.secondFilterRadio.UseVisualStyleBackColor = true;
            this.secondFilterRadio.CheckedChanged += new System.EventHandler(this.SecondFilterRadio_CheckedChanged);
            // 
            // firstFilterRadio
            // 
            this.firstFilterRadio.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.firstFilterRadio.AutoSize = true;
            this.firstFilterRadio.Checked = true;
            this.firstFilterRadio.Location = new Point(413, 14);
            this.firstFilterRadio.Name = ResourceStrings.CryptoHelper.DecryptString(16674);
            this.firstFilterRadio.Size = new Size(120, 20);
            this.firstFilterRadio.TabIndex = 1;
            this.firstFilterRadio.TabStop = true;
            this.firstFilterRadio.Text = ResourceStrings.CryptoHelper.DecryptString(16710);
            this.firstFilterRadio.UseVisualStyleBackColor = true;
            this.firstFilterRadio.CheckedChanged += new System.EventHandler(this.FirstFilterRadio_CheckedChanged);
            // 
            // accountRangeGroup
            // 
            this.accountRangeGroup.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.accountRangeGroup.Controls.Add(this.accountRangeTable);
            this.accountRangeGroup.Location = new Point(3, 420);
            this.accountRangeGroup.Name = ResourceStrings.CryptoHelper.DecryptString(14216);
            this.accountRangeGroup.Size = new Size(547, 85);
            this.accountRangeGroup.TabIndex = 80;
            this.accountRangeGroup.TabStop = false;
            // 
            // accountRangeTable
            // 
            this.accountRangeTable.ColumnCount = 1;
            this.accountRangeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.accountRangeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.accountRangeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.accountRangeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.accountRangeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.accountRangeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.accountRangeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.accountRangeTable.Controls.Add(this.KolRangePicker, 0, 0);
            this.accountRangeTable.Controls.Add(this.MoinRangePicker, 0, 1);
            this.accountRangeTable.Dock = DockStyle.Fill;
            this.accountRangeTable.Location = new Point(3, 19);
            this.accountRangeTable.Name = ResourceStrings.CryptoHelper.DecryptString(14238);
            this.accountRangeTable.RowCount = 3;
            this.accountRangeTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.accountRangeTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.accountRangeTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.accountRangeTable.Size = new Size(541, 63);
            this.accountRangeTable.TabIndex = 27;
            // 
            // MoinRangePicker
            // 
            this.MoinRangePicker.btnTextAz = "";
            this.MoinRangePicker.btnTextEla = "";
            this.MoinRangePicker.ChkChecked = false;
            this.MoinRangePicker.ChkText = ResourceStrings.CryptoHelper.DecryptString(14334);
            this.MoinRangePicker.Dock = DockStyle.Fill;
            this.MoinRangePicker.Location = new Point(4, 35);
            this.MoinRangePicker.lstColumnsSize = new int[] { 100 };
            this.MoinRangePicker.lstColumnsSizeMoinAz = new int[] { 40, 80, 30 };
            this.MoinRangePicker.lstColumnsSizeMoinEla = new int[] { 40, 80, 30 };
            this.MoinRangePicker.Margin = new Padding(4, 3, 4, 3);
            this.MoinRangePicker.Name = ResourceStrings.CryptoHelper.DecryptString(14356);
            this.MoinRangePicker.RightToLeft = RightToLeft.Yes;
            this.MoinRangePicker.Size = new Size(533, 26);
            this.MoinRangePicker.TabIndex = 49;
            // 
            // middleInfoLabel
            // 
            this.middleInfoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.middleInfoLabel.AutoEllipsis = true;
            this.middleInfoLabel.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.middleInfoLabel.ForeColor = Color.MediumBlue;
            this.middleInfoLabel.Location = new Point(33, 110);
            this.middleInfoLabel.Name = ResourceStrings.CryptoHelper.DecryptString(16746);
            this.middleInfoLabel.Size = new Size(603, 29);
            this.middleInfoLabel.TabIndex = 81;
            this.middleInfoLabel.Tag = ResourceStrings.CryptoHelper.DecryptString(14046);
            this.middleInfoLabel.Text = ResourceStrings.CryptoHelper.DecryptString(16774);
            this.middleInfoLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // topInfoLabel
            // 
            this.topInfoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.topInfoLabel.AutoEllipsis = true;
            this.topInfoLabel.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.topInfoLabel.ForeColor = Color.MediumBlue;
            this.topInfoLabel.Location = new Point(33, 38);
            this.topInfoLabel.Name = ResourceStrings.CryptoHelper.DecryptString(16782);
            this.topInfoLabel.Size = new Size(603, 29);
            this.topInfoLabel.TabIndex = 82;
            this.topInfoLabel.Tag = ResourceStrings.CryptoHelper.DecryptString(14046);
            this.topInfoLabel.Text = ResourceStrings.CryptoHelper.DecryptString(16774);
            this.topInfoLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // detailGrid
            // 
            this.detailGrid.DataSource = null;
            this.detailGrid.Dock = DockStyle.Fill;
            this.detailGrid.Location = new Point(0, 0);
            this.detailGrid.Margin = new Padding(3, 5, 3, 5);
            this.detailGrid.Name = ResourceStrings.CryptoHelper.DecryptString(7052);
            this.detailGrid.NextControlForSendingFocuse = null;
            this.detailGrid.PrintSettings = null;
            this.detailGrid.RightToLeft = RightToLeft.Yes;
            this.detailGrid.ShowColumnHeader = true;
            this.detailGrid.ShowFilterBar = true;
            this.detailGrid.ShowGroupBox = true;
            this.detailGrid.ShowGroupTotal = true;
            this.detailGrid.ShowLblSelectAll = false;
            this.detailGrid.ShowRowHeader = true;
            this.detailGrid.ShowToolBar = true;
            this.detailGrid.ShowTotalRow = true;
            this.detailGrid.Size = new Size(882, 112);
            this.detailGrid.TabIndex = 83;
            // 
            // gridSplitContainer
            // 
            this.gridSplitContainer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridSplitContainer.Location = new Point(3, 152);
            this.gridSplitContainer.Name = ResourceStrings.CryptoHelper.DecryptString(14854);
            this.gridSplitContainer.Orientation = Orientation.Horizontal;
            this.gridSplitContainer.Panel1.Controls.Add(this.masterGrid);
            this.gridSplitContainer.Panel1.RightToLeft = RightToLeft.Yes;
            this.gridSplitContainer.Panel2.Controls.Add(this.detailGrid);
            this.gridSplitContainer.Panel2.RightToLeft = RightToLeft.Yes;
            this.gridSplitContainer.Size = new Size(882, 230);
            this.gridSplitContainer.SplitterDistance = 114;
            this.gridSplitContainer.TabIndex = 84;
            // 
            // masterGrid
            // 
            this.masterGrid.DataSource = null;
            this.masterGrid.Dock = DockStyle.Fill;
            this.masterGrid.Location = new Point(0, 0);
            this.masterGrid.Margin = new Padding(3, 5, 3, 5);
            this.masterGrid.Name = ResourceStrings.CryptoHelper.DecryptString(16812);
            this.masterGrid.NextControlForSendingFocuse = null;
            this.masterGrid.PrintSettings = null;
            this.masterGrid.RightToLeft = RightToLeft.Yes;
            this.masterGrid.ShowColumnHeader = true;
            this.masterGrid.ShowFilterBar = true;
            this.masterGrid.ShowGroupBox = true;
            this.masterGrid.ShowGroupTotal = true;
            this.masterGrid.ShowLblSelectAll = false;
            this.masterGrid.ShowRowHeader = true;
            this.masterGrid.ShowToolBar = true;
            this.masterGrid.ShowTotalRow = true;
            this.masterGrid.Size = new Size(882, 114);
            this.masterGrid.TabIndex = 83;
            // 
            // financeCyclePicker
            // 
            this.financeCyclePicker.AddBlankRow = true;
            this.financeCyclePicker.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.financeCyclePicker.DisplayMember = "";
            this.financeCyclePicker.LableText = ResourceStrings.CryptoHelper.DecryptString(2090);
            this.financeCyclePicker.Location = new Point(651, 4);
            this.financeCyclePicker.lstColumnsSize = new int[] { 0 };
            this.financeCyclePicker.Margin = new Padding(0);
            this.financeCyclePicker.Name = ResourceStrings.CryptoHelper.DecryptString(2110);
            this.financeCyclePicker.RightToLeft = RightToLeft.Yes;
            this.financeCyclePicker.SelectedValue = null;
            this.financeCyclePicker.SelectedYear = null;
            this.financeCyclePicker.Size = new Size(227, 27);
            this.financeCyclePicker.TabIndex = 85;
            // 
            // organizationList
            // 
            this.organizationList.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.organizationList.CheckedItemsInt = (List<int>)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(15004));
            this.organizationList.CheckedItemsString = "";
            this.organizationList.Location = new Point(651, 31);
            this.organizationList.Margin = new Padding(0);
            this.organizationList.Name = ResourceStrings.CryptoHelper.DecryptString(15050);
            this.organizationList.RightToLeft = RightToLeft.Yes;
            this.organizationList.Size = new Size(227, 110);
            this.organizationList.TabIndex = 86;
            this.organizationList.Title = ResourceStrings.CryptoHelper.DecryptString(2128);
            // 
            // FrmDaftar
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(888, 661);
            this.Controls.Add(this.organizationList);
            this.Controls.Add(this.financeCyclePicker);
            this.Controls.Add(this.gridSplitContainer);
            this.Controls.Add(this.topInfoLabel);
            this.Controls.Add(this.middleInfoLabel);
            this.Controls.Add(this.accountRangeGroup);
            this.Controls.Add(this.summaryTextBox);
            this.Controls.Add(this.topSearchTable);
            this.Controls.Add(this.middleSearchTable);
            this.Controls.Add(this.reportTypeGroup);
            this.Controls.Add(this.rangeGroup);
            this.Controls.Add(this.filterGroup);
            this.Controls.Add(this.bottomPanel);
            this.MinimumSize = new Size(904, 622);
            this.Name = ResourceStrings.CryptoHelper.DecryptString(16838);
            this.Text = ResourceStrings.CryptoHelper.DecryptString(16838);
            this.Load += new System.EventHandler(this.FrmDaftar_Load);
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.topSearchTable.ResumeLayout(false);
            this.topSearchTable.PerformLayout();
            this.middleSearchTable.ResumeLayout(false);
            this.middleSearchTable.PerformLayout();
            this.reportTypeGroup.ResumeLayout(false);
            this.reportTypeTable.ResumeLayout(false);
            this.reportTypeTable.PerformLayout();
            this.rangeGroup.ResumeLayout(false);
            this.rangeTable.ResumeLayout(false);
            this.rangeTable.PerformLayout();
            this.filterGroup.ResumeLayout(false);
            this.filterGroup.PerformLayout();
            this.accountRangeGroup.ResumeLayout(false);
            this.accountRangeTable.ResumeLayout(false);
            this.gridSplitContainer.Panel1.ResumeLayout(false);
            this.gridSplitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.gridSplitContainer).EndInit();
            this.gridSplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
