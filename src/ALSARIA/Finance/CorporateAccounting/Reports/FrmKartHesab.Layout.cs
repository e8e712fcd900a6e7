/*
 * Builds the report window's controls and layout, including buttons, account pickers, range and
 * mode radios, navigation rows, header and grid, and wires their events.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.CorporateAccounting.Reports
{
    public partial class FrmKartHesab : frmBaseView
    {
        #region Designer

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKartHesab));
            pnlButtons = new sPanelTop();
            btnShow = new sButton();
            btnReport = new sButton();
            btnPrint = new sButton();
            btnClose = new sButton();
            tlpAccountPickers = new TableLayoutPanel();
            Taf1Picker = new ucTafsiliAzElaProperty();
            MoinPicker = new ucMoinAzElaProperty();
            KolPicker = new ucKolAzElaProperty();
            Taf2Picker = new ucTafsiliAzElaProperty();
            grpAccounts = new GroupBox();
            grpFilterMode = new GroupBox();
            rbFilterModeThird = new sRadioButton();
            rbFilterModeSecond = new sRadioButton();
            rbFilterModeFirst = new sRadioButton();
            grpRange = new GroupBox();
            tlpRange = new TableLayoutPanel();
            CodeToBox = new sTextBox();
            CodeFromBox = new sTextBox();
            lblCodeFrom = new Label();
            rbCodeRange = new sRadioButton();
            lblCodeTo = new Label();
            rbDateRange = new sRadioButton();
            lblDateFrom = new Label();
            lblDateTo = new Label();
            DateFromPicker = new ucDate();
            DateToPicker = new ucDate();
            grpTafsiliMode = new GroupBox();
            tlpTafsiliMode = new TableLayoutPanel();
            rbUnusedOption = new sRadioButton();
            rbTafsiliMode = new sRadioButton();
            rbTafsili2Mode = new sRadioButton();
            tlpAccountInfo = new TableLayoutPanel();
            lblMoin = new Label();
            txtMoinCode = new sTextBox();
            txtKolCode = new sTextBox();
            txtDescription = new sTextBox();
            txtKolName = new sTextBox();
            txtMoinName = new sTextBox();
            lblKol = new Label();
            tlpTafsili = new TableLayoutPanel();
            txtTafsiliName = new sTextBox();
            lblTafsiliHint = new Label();
            txtTafsiliCode = new sTextBox();
            btnTafsiliPick1 = new sButton();
            lblTafsili = new Label();
            btnTafsiliPick2 = new sButton();
            btnTafsiliPick4 = new sButton();
            btnTafsiliPick3 = new sButton();
            tlpTafsili2 = new TableLayoutPanel();
            txtTafsili2Code = new sTextBox();
            lblTafsili2Hint = new Label();
            txtTafsili2Name = new sTextBox();
            btnTafsili2Pick1 = new sButton();
            lblTafsili2 = new Label();
            btnTafsili2Pick2 = new sButton();
            btnTafsili2Pick4 = new sButton();
            btnTafsili2Pick3 = new sButton();
            tlpInfo = new TableLayoutPanel();
            resultGrid = new ucGridJanusProperty();
            grpHeader = new GroupBox();
            OrganizationList = new ucOrganization_CheckedListBox();
            FinanceCyclePicker = new ucFinance_CycleProperty();
            tlpHeader = new TableLayoutPanel();
            pnlButtons.SuspendLayout();
            tlpAccountPickers.SuspendLayout();
            grpAccounts.SuspendLayout();
            grpFilterMode.SuspendLayout();
            grpRange.SuspendLayout();
            tlpRange.SuspendLayout();
            grpTafsiliMode.SuspendLayout();
            tlpTafsiliMode.SuspendLayout();
            tlpAccountInfo.SuspendLayout();
            tlpTafsili.SuspendLayout();
            tlpTafsili2.SuspendLayout();
            tlpInfo.SuspendLayout();
            grpHeader.SuspendLayout();
            tlpHeader.SuspendLayout();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Controls.Add(btnShow);
            pnlButtons.Controls.Add(btnReport);
            pnlButtons.Controls.Add(btnPrint);
            pnlButtons.Controls.Add(btnClose);
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Location = new Point(0, 531);
            pnlButtons.Name = ResourceStrings.CryptoHelper.DecryptString(1752);
            pnlButtons.Size = new Size(888, 53);
            pnlButtons.TabIndex = 0;
            // 
            // btnShow
            // 
            btnShow.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnShow.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 8.25f, FontStyle.Bold, GraphicsUnit.Point);
            btnShow.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(6124));
            btnShow.ImageAlign = ContentAlignment.MiddleRight;
            btnShow.Location = new Point(3, 10);
            btnShow.Name = ResourceStrings.CryptoHelper.DecryptString(1792);
            btnShow.Size = new Size(78, 31);
            btnShow.TabIndex = 3;
            btnShow.Tag = ResourceStrings.CryptoHelper.DecryptString(1812);
            btnShow.Text = ResourceStrings.CryptoHelper.DecryptString(1818);
            btnShow.TextAlign = ContentAlignment.MiddleLeft;
            btnShow.ThemeIconID = ResourceStrings.CryptoHelper.DecryptString(3104);
            btnShow.UseVisualStyleBackColor = true;
            btnShow.Click += new System.EventHandler(LoadAccountDetails);
            // 
            // btnReport
            // 
            btnReport.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnReport.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 8.25f, FontStyle.Bold, GraphicsUnit.Point);
            btnReport.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(14742));
            btnReport.ImageAlign = ContentAlignment.MiddleLeft;
            btnReport.Location = new Point(87, 10);
            btnReport.Name = ResourceStrings.CryptoHelper.DecryptString(14792);
            btnReport.Size = new Size(94, 31);
            btnReport.TabIndex = 0;
            btnReport.Tag = ResourceStrings.CryptoHelper.DecryptString(1812);
            btnReport.Text = ResourceStrings.CryptoHelper.DecryptString(14830);
            btnReport.TextAlign = ContentAlignment.MiddleRight;
            btnReport.ThemeIconID = ResourceStrings.CryptoHelper.DecryptString(3088);
            btnReport.UseVisualStyleBackColor = true;
            btnReport.Click += new System.EventHandler(OnPreviewClicked);
            // 
            // btnPrint
            // 
            btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnPrint.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 8.25f, FontStyle.Bold, GraphicsUnit.Point);
            btnPrint.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(11298));
            btnPrint.ImageAlign = ContentAlignment.MiddleLeft;
            btnPrint.Location = new Point(186, 10);
            btnPrint.Name = ResourceStrings.CryptoHelper.DecryptString(11330);
            btnPrint.Size = new Size(93, 31);
            btnPrint.TabIndex = 1;
            btnPrint.Tag = ResourceStrings.CryptoHelper.DecryptString(1812);
            btnPrint.Text = ResourceStrings.CryptoHelper.DecryptString(15766);
            btnPrint.TextAlign = ContentAlignment.MiddleRight;
            btnPrint.ThemeIconID = ResourceStrings.CryptoHelper.DecryptString(3088);
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += new System.EventHandler(OnPrintClicked);
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnClose.AutoSize = true;
            btnClose.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 8.25f, FontStyle.Bold, GraphicsUnit.Point);
            btnClose.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(15788));
            btnClose.ImageAlign = ContentAlignment.MiddleRight;
            btnClose.Location = new Point(284, 10);
            btnClose.Name = ResourceStrings.CryptoHelper.DecryptString(5938);
            btnClose.RightToLeft = RightToLeft.No;
            btnClose.Size = new Size(117, 31);
            btnClose.TabIndex = 2;
            btnClose.Text = ResourceStrings.CryptoHelper.DecryptString(5972);
            btnClose.TextAlign = ContentAlignment.MiddleLeft;
            btnClose.ThemeIconID = null;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(OnCancelClicked);
            // 
            // tlpAccountPickers
            // 
            tlpAccountPickers.ColumnCount = 1;
            tlpAccountPickers.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlpAccountPickers.Controls.Add(Taf1Picker, 0, 2);
            tlpAccountPickers.Controls.Add(MoinPicker, 0, 1);
            tlpAccountPickers.Controls.Add(KolPicker, 0, 0);
            tlpAccountPickers.Controls.Add(Taf2Picker, 0, 3);
            tlpAccountPickers.Dock = DockStyle.Fill;
            tlpAccountPickers.Location = new Point(3, 19);
            tlpAccountPickers.Name = ResourceStrings.CryptoHelper.DecryptString(7202);
            tlpAccountPickers.RowCount = 5;
            tlpAccountPickers.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpAccountPickers.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpAccountPickers.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpAccountPickers.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpAccountPickers.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpAccountPickers.Size = new Size(445, 145);
            tlpAccountPickers.TabIndex = 4;
            // 
            // Taf1Picker
            // 
            Taf1Picker.btnTextAz = "";
            Taf1Picker.btnTextEla = "";
            Taf1Picker.ChkChecked = false;
            Taf1Picker.ChkText = ResourceStrings.CryptoHelper.DecryptString(14276);
            Taf1Picker.Dock = DockStyle.Fill;
            Taf1Picker.Location = new Point(4, 67);
            Taf1Picker.lstColumnsSize = new int[] { 150 };
            Taf1Picker.lstColumnsSizeTafsiliAz = new int[] { 40, 80, 30 };
            Taf1Picker.lstColumnsSizeTafsiliEla = new int[] { 40, 80, 30 };
            Taf1Picker.Margin = new Padding(4, 3, 4, 3);
            Taf1Picker.Name = ResourceStrings.CryptoHelper.DecryptString(14302);
            Taf1Picker.RightToLeft = RightToLeft.Yes;
            Taf1Picker.Size = new Size(437, 26);
            Taf1Picker.TabIndex = 28;
            // 
            // MoinPicker
            // 
            MoinPicker.btnTextAz = "";
            MoinPicker.btnTextEla = "";
            MoinPicker.ChkChecked = false;
            MoinPicker.ChkText = ResourceStrings.CryptoHelper.DecryptString(14334);
            MoinPicker.Dock = DockStyle.Fill;
            MoinPicker.Location = new Point(4, 35);
            MoinPicker.lstColumnsSize = new int[] { 150 };
            MoinPicker.lstColumnsSizeMoinAz = new int[] { 40, 80, 30 };
            MoinPicker.lstColumnsSizeMoinEla = new int[] { 40, 80, 30 };
            MoinPicker.Margin = new Padding(4, 3, 4, 3);
            MoinPicker.Name = ResourceStrings.CryptoHelper.DecryptString(14356);
            MoinPicker.RightToLeft = RightToLeft.Yes;
            MoinPicker.Size = new Size(437, 26);
            MoinPicker.TabIndex = 28;
            // 
            // KolPicker
            // 
            KolPicker.btnTextAz = "";
            KolPicker.btnTextEla = "";
            KolPicker.ChkChecked = false;
            KolPicker.ChkText = ResourceStrings.CryptoHelper.DecryptString(14382);
            KolPicker.Cursor = Cursors.IBeam;
            KolPicker.Dock = DockStyle.Fill;
            KolPicker.Location = new Point(4, 3);
            KolPicker.lstColumnsSize = new int[] { 150 };
            KolPicker.lstColumnsSizeKolAz = new int[] { 40, 80, 30 };
            KolPicker.lstColumnsSizeKolEla = new int[] { 40, 80, 30 };
            KolPicker.Margin = new Padding(4, 3, 4, 3);
            KolPicker.Name = ResourceStrings.CryptoHelper.DecryptString(14400);
            KolPicker.RightToLeft = RightToLeft.Yes;
            KolPicker.Size = new Size(437, 26);
            KolPicker.TabIndex = 47;
            // 
            // Taf2Picker
            // 
            Taf2Picker.btnTextAz = "";
            Taf2Picker.btnTextEla = "";
            Taf2Picker.ChkChecked = false;
            Taf2Picker.ChkText = ResourceStrings.CryptoHelper.DecryptString(14424);
            Taf2Picker.Dock = DockStyle.Fill;
            Taf2Picker.Location = new Point(4, 99);
            Taf2Picker.lstColumnsSize = new int[] { 150 };
            Taf2Picker.lstColumnsSizeTafsiliAz = new int[] { 40, 80, 30 };
            Taf2Picker.lstColumnsSizeTafsiliEla = new int[] { 40, 80, 30 };
            Taf2Picker.Margin = new Padding(4, 3, 4, 3);
            Taf2Picker.Name = ResourceStrings.CryptoHelper.DecryptString(14452);
            Taf2Picker.RightToLeft = RightToLeft.Yes;
            Taf2Picker.Size = new Size(437, 26);
            Taf2Picker.TabIndex = 28;
            // 
            // grpAccounts
            // 
            grpAccounts.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            grpAccounts.Controls.Add(tlpAccountPickers);
            grpAccounts.Location = new Point(3, 303);
            grpAccounts.Name = ResourceStrings.CryptoHelper.DecryptString(14216);
            grpAccounts.Size = new Size(451, 167);
            grpAccounts.TabIndex = 2;
            grpAccounts.TabStop = false;
            // 
            // grpFilterMode
            // 
            grpFilterMode.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            grpFilterMode.Controls.Add(rbFilterModeThird);
            grpFilterMode.Controls.Add(rbFilterModeSecond);
            grpFilterMode.Controls.Add(rbFilterModeFirst);
            grpFilterMode.Location = new Point(460, 427);
            grpFilterMode.Name = ResourceStrings.CryptoHelper.DecryptString(16588);
            grpFilterMode.Size = new Size(425, 42);
            grpFilterMode.TabIndex = 3;
            grpFilterMode.TabStop = false;
            // 
            // rbFilterModeThird
            // 
            rbFilterModeThird.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rbFilterModeThird.AutoSize = true;
            rbFilterModeThird.Location = new Point(94, 16);
            rbFilterModeThird.Name = ResourceStrings.CryptoHelper.DecryptString(16610);
            rbFilterModeThird.Size = new Size(83, 20);
            rbFilterModeThird.TabIndex = 2;
            rbFilterModeThird.Text = ResourceStrings.CryptoHelper.DecryptString(11228);
            rbFilterModeThird.UseVisualStyleBackColor = true;
            rbFilterModeThird.CheckedChanged += new System.EventHandler(OnAccountTypeChanged);
            // 
            // rbFilterModeSecond
            // 
            rbFilterModeSecond.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rbFilterModeSecond.AutoSize = true;
            rbFilterModeSecond.Location = new Point(198, 16);
            rbFilterModeSecond.Name = ResourceStrings.CryptoHelper.DecryptString(16630);
            rbFilterModeSecond.Size = new Size(74, 20);
            rbFilterModeSecond.TabIndex = 1;
            rbFilterModeSecond.Text = ResourceStrings.CryptoHelper.DecryptString(16652);
            rbFilterModeSecond.UseVisualStyleBackColor = true;
            rbFilterModeSecond.CheckedChanged += new System.EventHandler(OnOrganizationChanged);
            // 
            // rbFilterModeFirst
            // 
            rbFilterModeFirst.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rbFilterModeFirst.AutoSize = true;
            rbFilterModeFirst.Checked = true;
            rbFilterModeFirst.Location = new Point(291, 14);
            rbFilterModeFirst.Name = ResourceStrings.CryptoHelper.DecryptString(16674);
            rbFilterModeFirst.Size = new Size(120, 20);
            rbFilterModeFirst.TabIndex = 0;
            rbFilterModeFirst.TabStop = true;
            rbFilterModeFirst.Text = ResourceStrings.CryptoHelper.DecryptString(16710);
            rbFilterModeFirst.UseVisualStyleBackColor = true;
            rbFilterModeFirst.CheckedChanged += new System.EventHandler(OnCycleChanged);
            // 
            // grpRange
            // 
            grpRange.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            grpRange.Controls.Add(tlpRange);
            grpRange.Location = new Point(1, 470);
            grpRange.Name = ResourceStrings.CryptoHelper.DecryptString(1866);
            grpRange.Size = new Size(885, 56);
            grpRange.TabIndex = 4;
            grpRange.TabStop = false;
            grpRange.Text = ResourceStrings.CryptoHelper.DecryptString(16566);
            // 
            // tlpRange
            // 
            tlpRange.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tlpRange.ColumnCount = 10;
            tlpRange.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
            tlpRange.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 34f));
            tlpRange.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130f));
            tlpRange.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            tlpRange.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130f));
            tlpRange.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
            tlpRange.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 34f));
            tlpRange.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130f));
            tlpRange.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            tlpRange.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130f));
            tlpRange.Controls.Add(CodeToBox, 4, 0);
            tlpRange.Controls.Add(CodeFromBox, 2, 0);
            tlpRange.Controls.Add(lblCodeFrom, 1, 0);
            tlpRange.Controls.Add(rbCodeRange, 0, 0);
            tlpRange.Controls.Add(lblCodeTo, 3, 0);
            tlpRange.Controls.Add(rbDateRange, 5, 0);
            tlpRange.Controls.Add(lblDateFrom, 6, 0);
            tlpRange.Controls.Add(lblDateTo, 8, 0);
            tlpRange.Controls.Add(DateFromPicker, 7, 0);
            tlpRange.Controls.Add(DateToPicker, 9, 0);
            tlpRange.Location = new Point(6, 20);
            tlpRange.Name = ResourceStrings.CryptoHelper.DecryptString(1968);
            tlpRange.RowCount = 1;
            tlpRange.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            tlpRange.Size = new Size(868, 32);
            tlpRange.TabIndex = 0;
            // 
            // CodeToBox
            // 
            CodeToBox.Dock = DockStyle.Fill;
            CodeToBox.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            CodeToBox.HelpIndex = null;
            CodeToBox.Location = new Point(437, 3);
            CodeToBox.Multiline = true;
            CodeToBox.Name = ResourceStrings.CryptoHelper.DecryptString(14486);
            CodeToBox.RightToLeft = RightToLeft.Yes;
            CodeToBox.Size = new Size(124, 26);
            CodeToBox.TabIndex = 2;
            CodeToBox.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            CodeToBox.TextAlign = HorizontalAlignment.Right;
            CodeToBox.ValidationCheck = ValidationStates.None;
            CodeToBox.WaterMark = "";
            CodeToBox.Leave += new System.EventHandler(OnToCodeChanged);
            // 
            // CodeFromBox
            // 
            CodeFromBox.Dock = DockStyle.Fill;
            CodeFromBox.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            CodeFromBox.HelpIndex = null;
            CodeFromBox.Location = new Point(607, 3);
            CodeFromBox.Multiline = true;
            CodeFromBox.Name = ResourceStrings.CryptoHelper.DecryptString(14502);
            CodeFromBox.RightToLeft = RightToLeft.Yes;
            CodeFromBox.Size = new Size(124, 26);
            CodeFromBox.TabIndex = 1;
            CodeFromBox.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            CodeFromBox.TextAlign = HorizontalAlignment.Right;
            CodeFromBox.ValidationCheck = ValidationStates.None;
            CodeFromBox.WaterMark = "";
            CodeFromBox.Leave += new System.EventHandler(OnFromCodeChanged);
            // 
            // lblCodeFrom
            // 
            lblCodeFrom.Dock = DockStyle.Fill;
            lblCodeFrom.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblCodeFrom.Location = new Point(737, 0);
            lblCodeFrom.Name = ResourceStrings.CryptoHelper.DecryptString(3300);
            lblCodeFrom.Size = new Size(28, 32);
            lblCodeFrom.TabIndex = 29;
            lblCodeFrom.Tag = ResourceStrings.CryptoHelper.DecryptString(3180);
            lblCodeFrom.Text = ResourceStrings.CryptoHelper.DecryptString(14516);
            lblCodeFrom.TextAlign = ContentAlignment.MiddleRight;
            // 
            // rbCodeRange
            // 
            rbCodeRange.AutoSize = true;
            rbCodeRange.Checked = true;
            rbCodeRange.Location = new Point(775, 3);
            rbCodeRange.Name = ResourceStrings.CryptoHelper.DecryptString(14524);
            rbCodeRange.Size = new Size(90, 20);
            rbCodeRange.TabIndex = 0;
            rbCodeRange.TabStop = true;
            rbCodeRange.Text = ResourceStrings.CryptoHelper.DecryptString(3262);
            rbCodeRange.UseVisualStyleBackColor = true;
            rbCodeRange.CheckedChanged += new System.EventHandler(OnCodeRangeChanged);
            // 
            // lblCodeTo
            // 
            lblCodeTo.Dock = DockStyle.Fill;
            lblCodeTo.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblCodeTo.Location = new Point(567, 0);
            lblCodeTo.Name = ResourceStrings.CryptoHelper.DecryptString(12756);
            lblCodeTo.Size = new Size(34, 32);
            lblCodeTo.TabIndex = 30;
            lblCodeTo.Tag = ResourceStrings.CryptoHelper.DecryptString(3180);
            lblCodeTo.Text = ResourceStrings.CryptoHelper.DecryptString(14548);
            lblCodeTo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // rbDateRange
            // 
            rbDateRange.AutoSize = true;
            rbDateRange.Location = new Point(351, 3);
            rbDateRange.Name = ResourceStrings.CryptoHelper.DecryptString(14558);
            rbDateRange.Size = new Size(80, 20);
            rbDateRange.TabIndex = 3;
            rbDateRange.Text = ResourceStrings.CryptoHelper.DecryptString(3316);
            rbDateRange.UseVisualStyleBackColor = true;
            rbDateRange.CheckedChanged += new System.EventHandler(OnDateRangeChanged);
            // 
            // lblDateFrom
            // 
            lblDateFrom.Dock = DockStyle.Fill;
            lblDateFrom.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblDateFrom.Location = new Point(303, 0);
            lblDateFrom.Name = ResourceStrings.CryptoHelper.DecryptString(3284);
            lblDateFrom.Size = new Size(28, 32);
            lblDateFrom.TabIndex = 26;
            lblDateFrom.Tag = ResourceStrings.CryptoHelper.DecryptString(3180);
            lblDateFrom.Text = ResourceStrings.CryptoHelper.DecryptString(14516);
            lblDateFrom.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblDateTo
            // 
            lblDateTo.Dock = DockStyle.Fill;
            lblDateTo.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblDateTo.Location = new Point(133, 0);
            lblDateTo.Name = ResourceStrings.CryptoHelper.DecryptString(3164);
            lblDateTo.Size = new Size(34, 32);
            lblDateTo.TabIndex = 25;
            lblDateTo.Tag = ResourceStrings.CryptoHelper.DecryptString(3180);
            lblDateTo.Text = ResourceStrings.CryptoHelper.DecryptString(14548);
            lblDateTo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // DateFromPicker
            // 
            DateFromPicker.BackColor = Color.LightSlateGray;
            DateFromPicker.Cursor = Cursors.IBeam;
            DateFromPicker.Dock = DockStyle.Fill;
            DateFromPicker.Enabled = false;
            DateFromPicker.ErrorColor = Color.FromArgb(255, 0, 0);
            DateFromPicker.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            DateFromPicker.Location = new Point(173, 3);
            DateFromPicker.Name = ResourceStrings.CryptoHelper.DecryptString(14578);
            DateFromPicker.Padding = new Padding(1);
            DateFromPicker.Size = new Size(124, 26);
            DateFromPicker.TabIndex = 4;
            DateFromPicker.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            // 
            // DateToPicker
            // 
            DateToPicker.BackColor = Color.LightSlateGray;
            DateToPicker.Cursor = Cursors.IBeam;
            DateToPicker.Dock = DockStyle.Fill;
            DateToPicker.Enabled = false;
            DateToPicker.ErrorColor = Color.FromArgb(255, 0, 0);
            DateToPicker.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            DateToPicker.Location = new Point(3, 3);
            DateToPicker.Name = ResourceStrings.CryptoHelper.DecryptString(14602);
            DateToPicker.Padding = new Padding(1);
            DateToPicker.Size = new Size(124, 26);
            DateToPicker.TabIndex = 5;
            DateToPicker.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            // 
            // grpTafsiliMode
            // 
            grpTafsiliMode.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            grpTafsiliMode.Controls.Add(tlpTafsiliMode);
            grpTafsiliMode.Location = new Point(460, 304);
            grpTafsiliMode.Name = ResourceStrings.CryptoHelper.DecryptString(3444);
            grpTafsiliMode.Size = new Size(423, 118);
            grpTafsiliMode.TabIndex = 1;
            grpTafsiliMode.TabStop = false;
            grpTafsiliMode.Text = ResourceStrings.CryptoHelper.DecryptString(16510);
            // 
            // tlpTafsiliMode
            // 
            tlpTafsiliMode.ColumnCount = 1;
            tlpTafsiliMode.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlpTafsiliMode.Controls.Add(rbUnusedOption, 0, 2);
            tlpTafsiliMode.Controls.Add(rbTafsiliMode, 0, 0);
            tlpTafsiliMode.Controls.Add(rbTafsili2Mode, 0, 1);
            tlpTafsiliMode.Location = new Point(6, 20);
            tlpTafsiliMode.Name = ResourceStrings.CryptoHelper.DecryptString(11722);
            tlpTafsiliMode.RowCount = 3;
            tlpTafsiliMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            tlpTafsiliMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            tlpTafsiliMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            tlpTafsiliMode.Size = new Size(406, 90);
            tlpTafsiliMode.TabIndex = 0;
            // 
            // rbUnusedOption
            // 
            rbUnusedOption.AutoSize = true;
            rbUnusedOption.Location = new Point(183, 63);
            rbUnusedOption.Name = ResourceStrings.CryptoHelper.DecryptString(14654);
            rbUnusedOption.Size = new Size(220, 20);
            rbUnusedOption.TabIndex = 2;
            rbUnusedOption.TabStop = true;
            rbUnusedOption.Text = ResourceStrings.CryptoHelper.DecryptString(20564);
            rbUnusedOption.UseVisualStyleBackColor = true;
            rbUnusedOption.Visible = false;
            rbUnusedOption.CheckedChanged += new System.EventHandler(SelectDetailAndLoad);
            // 
            // rbTafsiliMode
            // 
            rbTafsiliMode.AutoSize = true;
            rbTafsiliMode.Location = new Point(251, 3);
            rbTafsiliMode.Name = ResourceStrings.CryptoHelper.DecryptString(14726);
            rbTafsiliMode.Size = new Size(152, 20);
            rbTafsiliMode.TabIndex = 0;
            rbTafsiliMode.TabStop = true;
            rbTafsiliMode.Text = ResourceStrings.CryptoHelper.DecryptString(20332);
            rbTafsiliMode.UseVisualStyleBackColor = true;
            rbTafsiliMode.CheckedChanged += new System.EventHandler(SelectTypeOneAndLoad);
            // 
            // rbTafsili2Mode
            // 
            rbTafsili2Mode.AutoSize = true;
            rbTafsili2Mode.Location = new Point(251, 33);
            rbTafsili2Mode.Name = ResourceStrings.CryptoHelper.DecryptString(14696);
            rbTafsili2Mode.Size = new Size(152, 20);
            rbTafsili2Mode.TabIndex = 1;
            rbTafsili2Mode.TabStop = true;
            rbTafsili2Mode.Text = ResourceStrings.CryptoHelper.DecryptString(20372);
            rbTafsili2Mode.UseVisualStyleBackColor = true;
            rbTafsili2Mode.CheckedChanged += new System.EventHandler(SelectTypeTwoAndLoad);
            // 
            // tlpAccountInfo
            // 
            tlpAccountInfo.ColumnCount = 4;
            tlpInfo.SetColumnSpan(tlpAccountInfo, 2);
            tlpAccountInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));
            tlpAccountInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 126f));
            tlpAccountInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220f));
            tlpAccountInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlpAccountInfo.Controls.Add(lblMoin, 1, 0);
            tlpAccountInfo.Controls.Add(txtMoinCode, 0, 0);
            tlpAccountInfo.Controls.Add(txtKolCode, 0, 1);
            tlpAccountInfo.Controls.Add(txtDescription, 3, 0);
            tlpAccountInfo.Controls.Add(txtKolName, 2, 1);
            tlpAccountInfo.Controls.Add(txtMoinName, 2, 0);
            tlpAccountInfo.Controls.Add(lblKol, 1, 1);
            tlpAccountInfo.Dock = DockStyle.Fill;
            tlpAccountInfo.Location = new Point(3, 79);
            tlpAccountInfo.Name = ResourceStrings.CryptoHelper.DecryptString(7658);
            tlpAccountInfo.RowCount = 2;
            tlpAccountInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            tlpAccountInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            tlpAccountInfo.Size = new Size(670, 64);
            tlpAccountInfo.TabIndex = 67;
            // 
            // lblMoin
            // 
            lblMoin.Dock = DockStyle.Fill;
            lblMoin.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblMoin.Location = new Point(457, 0);
            lblMoin.Name = ResourceStrings.CryptoHelper.DecryptString(15860);
            lblMoin.Size = new Size(120, 32);
            lblMoin.TabIndex = 38;
            lblMoin.Tag = ResourceStrings.CryptoHelper.DecryptString(3180);
            lblMoin.Text = ResourceStrings.CryptoHelper.DecryptString(14334);
            lblMoin.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtMoinCode
            // 
            txtMoinCode.Dock = DockStyle.Fill;
            txtMoinCode.Enabled = false;
            txtMoinCode.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtMoinCode.HelpIndex = null;
            txtMoinCode.Location = new Point(583, 3);
            txtMoinCode.Multiline = true;
            txtMoinCode.Name = ResourceStrings.CryptoHelper.DecryptString(15952);
            txtMoinCode.RightToLeft = RightToLeft.Yes;
            txtMoinCode.Size = new Size(84, 26);
            txtMoinCode.TabIndex = 36;
            txtMoinCode.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            txtMoinCode.TextAlign = HorizontalAlignment.Right;
            txtMoinCode.ValidationCheck = ValidationStates.None;
            txtMoinCode.WaterMark = "";
            // 
            // txtKolCode
            // 
            txtKolCode.Dock = DockStyle.Fill;
            txtKolCode.Enabled = false;
            txtKolCode.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtKolCode.HelpIndex = null;
            txtKolCode.Location = new Point(583, 35);
            txtKolCode.Multiline = true;
            txtKolCode.Name = ResourceStrings.CryptoHelper.DecryptString(16310);
            txtKolCode.RightToLeft = RightToLeft.Yes;
            txtKolCode.Size = new Size(84, 26);
            txtKolCode.TabIndex = 33;
            txtKolCode.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            txtKolCode.TextAlign = HorizontalAlignment.Right;
            txtKolCode.ValidationCheck = ValidationStates.None;
            txtKolCode.WaterMark = "";
            // 
            // txtDescription
            // 
            txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtDescription.Enabled = false;
            txtDescription.HelpIndex = null;
            txtDescription.Location = new Point(3, 3);
            txtDescription.Multiline = true;
            txtDescription.Name = ResourceStrings.CryptoHelper.DecryptString(3656);
            tlpAccountInfo.SetRowSpan(txtDescription, 2);
            txtDescription.Size = new Size(228, 58);
            txtDescription.TabIndex = 70;
            txtDescription.WaterMark = ResourceStrings.CryptoHelper.DecryptString(2048);
            // 
            // txtKolName
            // 
            txtKolName.Dock = DockStyle.Fill;
            txtKolName.Enabled = false;
            txtKolName.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtKolName.HelpIndex = null;
            txtKolName.Location = new Point(237, 35);
            txtKolName.Multiline = true;
            txtKolName.Name = ResourceStrings.CryptoHelper.DecryptString(16410);
            txtKolName.RightToLeft = RightToLeft.Yes;
            txtKolName.Size = new Size(214, 26);
            txtKolName.TabIndex = 34;
            txtKolName.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            txtKolName.TextAlign = HorizontalAlignment.Right;
            txtKolName.ValidationCheck = ValidationStates.None;
            txtKolName.WaterMark = "";
            // 
            // txtMoinName
            // 
            txtMoinName.Dock = DockStyle.Fill;
            txtMoinName.Enabled = false;
            txtMoinName.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtMoinName.HelpIndex = null;
            txtMoinName.Location = new Point(237, 3);
            txtMoinName.Multiline = true;
            txtMoinName.Name = ResourceStrings.CryptoHelper.DecryptString(15834);
            txtMoinName.RightToLeft = RightToLeft.Yes;
            txtMoinName.Size = new Size(214, 26);
            txtMoinName.TabIndex = 35;
            txtMoinName.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            txtMoinName.TextAlign = HorizontalAlignment.Right;
            txtMoinName.ValidationCheck = ValidationStates.None;
            txtMoinName.WaterMark = "";
            // 
            // lblKol
            // 
            lblKol.Dock = DockStyle.Fill;
            lblKol.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblKol.Location = new Point(457, 32);
            lblKol.Name = ResourceStrings.CryptoHelper.DecryptString(16494);
            lblKol.Size = new Size(120, 32);
            lblKol.TabIndex = 37;
            lblKol.Tag = ResourceStrings.CryptoHelper.DecryptString(3180);
            lblKol.Text = ResourceStrings.CryptoHelper.DecryptString(14382);
            lblKol.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tlpTafsili
            // 
            tlpTafsili.ColumnCount = 8;
            tlpInfo.SetColumnSpan(tlpTafsili, 2);
            tlpTafsili.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));
            tlpTafsili.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 126f));
            tlpTafsili.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220f));
            tlpTafsili.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            tlpTafsili.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            tlpTafsili.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            tlpTafsili.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 43f));
            tlpTafsili.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlpTafsili.Controls.Add(txtTafsiliName, 2, 0);
            tlpTafsili.Controls.Add(lblTafsiliHint, 7, 0);
            tlpTafsili.Controls.Add(txtTafsiliCode, 0, 0);
            tlpTafsili.Controls.Add(btnTafsiliPick1, 6, 0);
            tlpTafsili.Controls.Add(lblTafsili, 1, 0);
            tlpTafsili.Controls.Add(btnTafsiliPick2, 5, 0);
            tlpTafsili.Controls.Add(btnTafsiliPick4, 3, 0);
            tlpTafsili.Controls.Add(btnTafsiliPick3, 4, 0);
            tlpTafsili.Dock = DockStyle.Fill;
            tlpTafsili.Location = new Point(3, 41);
            tlpTafsili.Name = ResourceStrings.CryptoHelper.DecryptString(20626);
            tlpTafsili.RowCount = 1;
            tlpTafsili.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpTafsili.Size = new Size(670, 32);
            tlpTafsili.TabIndex = 68;
            tlpTafsili.Visible = false;
            // 
            // txtTafsiliName
            // 
            txtTafsiliName.Dock = DockStyle.Fill;
            txtTafsiliName.Enabled = false;
            txtTafsiliName.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtTafsiliName.HelpIndex = null;
            txtTafsiliName.Location = new Point(237, 3);
            txtTafsiliName.Multiline = true;
            txtTafsiliName.Name = ResourceStrings.CryptoHelper.DecryptString(20644);
            txtTafsiliName.RightToLeft = RightToLeft.Yes;
            txtTafsiliName.Size = new Size(214, 26);
            txtTafsiliName.TabIndex = 76;
            txtTafsiliName.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            txtTafsiliName.TextAlign = HorizontalAlignment.Right;
            txtTafsiliName.ValidationCheck = ValidationStates.None;
            txtTafsiliName.WaterMark = "";
            // 
            // lblTafsiliHint
            // 
            lblTafsiliHint.AutoEllipsis = true;
            lblTafsiliHint.Dock = DockStyle.Fill;
            lblTafsiliHint.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 9f, FontStyle.Bold, GraphicsUnit.Point);
            lblTafsiliHint.ForeColor = Color.MediumBlue;
            lblTafsiliHint.Location = new Point(3, 0);
            lblTafsiliHint.Name = ResourceStrings.CryptoHelper.DecryptString(20670);
            lblTafsiliHint.Size = new Size(65, 32);
            lblTafsiliHint.TabIndex = 71;
            lblTafsiliHint.Tag = ResourceStrings.CryptoHelper.DecryptString(14046);
            lblTafsiliHint.Text = ResourceStrings.CryptoHelper.DecryptString(16774);
            lblTafsiliHint.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtTafsiliCode
            // 
            txtTafsiliCode.Dock = DockStyle.Fill;
            txtTafsiliCode.Enabled = false;
            txtTafsiliCode.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtTafsiliCode.HelpIndex = null;
            txtTafsiliCode.Location = new Point(583, 3);
            txtTafsiliCode.Multiline = true;
            txtTafsiliCode.Name = ResourceStrings.CryptoHelper.DecryptString(20700);
            txtTafsiliCode.RightToLeft = RightToLeft.Yes;
            txtTafsiliCode.Size = new Size(84, 26);
            txtTafsiliCode.TabIndex = 73;
            txtTafsiliCode.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            txtTafsiliCode.TextAlign = HorizontalAlignment.Right;
            txtTafsiliCode.ValidationCheck = ValidationStates.None;
            txtTafsiliCode.WaterMark = "";
            // 
            // btnTafsiliPick1
            // 
            btnTafsiliPick1.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(20726));
            btnTafsiliPick1.Location = new Point(77, 3);
            btnTafsiliPick1.Name = ResourceStrings.CryptoHelper.DecryptString(20776);
            btnTafsiliPick1.Size = new Size(34, 26);
            btnTafsiliPick1.TabIndex = 72;
            btnTafsiliPick1.ThemeIconID = null;
            btnTafsiliPick1.UseVisualStyleBackColor = true;
            btnTafsiliPick1.Click += new System.EventHandler(GoToFirstPrimary);
            // 
            // lblTafsili
            // 
            lblTafsili.Dock = DockStyle.Fill;
            lblTafsili.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblTafsili.Location = new Point(457, 0);
            lblTafsili.Name = ResourceStrings.CryptoHelper.DecryptString(20814);
            lblTafsili.Size = new Size(120, 32);
            lblTafsili.TabIndex = 69;
            lblTafsili.Tag = ResourceStrings.CryptoHelper.DecryptString(3180);
            lblTafsili.Text = ResourceStrings.CryptoHelper.DecryptString(20846);
            lblTafsili.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnTafsiliPick2
            // 
            btnTafsiliPick2.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(20874));
            btnTafsiliPick2.Location = new Point(119, 3);
            btnTafsiliPick2.Name = ResourceStrings.CryptoHelper.DecryptString(20916);
            btnTafsiliPick2.Size = new Size(32, 26);
            btnTafsiliPick2.TabIndex = 71;
            btnTafsiliPick2.ThemeIconID = null;
            btnTafsiliPick2.UseVisualStyleBackColor = true;
            btnTafsiliPick2.Click += new System.EventHandler(GoToPreviousPrimary);
            // 
            // btnTafsiliPick4
            // 
            btnTafsiliPick4.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(20946));
            btnTafsiliPick4.Location = new Point(197, 3);
            btnTafsiliPick4.Name = ResourceStrings.CryptoHelper.DecryptString(20998);
            btnTafsiliPick4.Size = new Size(34, 26);
            btnTafsiliPick4.TabIndex = 69;
            btnTafsiliPick4.ThemeIconID = null;
            btnTafsiliPick4.UseVisualStyleBackColor = true;
            btnTafsiliPick4.Click += new System.EventHandler(GoToLastPrimary);
            // 
            // btnTafsiliPick3
            // 
            btnTafsiliPick3.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(21038));
            btnTafsiliPick3.Location = new Point(159, 3);
            btnTafsiliPick3.Name = ResourceStrings.CryptoHelper.DecryptString(21082);
            btnTafsiliPick3.Size = new Size(32, 26);
            btnTafsiliPick3.TabIndex = 70;
            btnTafsiliPick3.ThemeIconID = null;
            btnTafsiliPick3.UseVisualStyleBackColor = true;
            btnTafsiliPick3.Click += new System.EventHandler(GoToNextPrimary);
            // 
            // tlpTafsili2
            // 
            tlpTafsili2.ColumnCount = 8;
            tlpInfo.SetColumnSpan(tlpTafsili2, 2);
            tlpTafsili2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));
            tlpTafsili2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 126f));
            tlpTafsili2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220f));
            tlpTafsili2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            tlpTafsili2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            tlpTafsili2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
            tlpTafsili2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 43f));
            tlpTafsili2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlpTafsili2.Controls.Add(txtTafsili2Code, 0, 0);
            tlpTafsili2.Controls.Add(lblTafsili2Hint, 7, 0);
            tlpTafsili2.Controls.Add(txtTafsili2Name, 2, 0);
            tlpTafsili2.Controls.Add(btnTafsili2Pick1, 6, 0);
            tlpTafsili2.Controls.Add(lblTafsili2, 1, 0);
            tlpTafsili2.Controls.Add(btnTafsili2Pick2, 5, 0);
            tlpTafsili2.Controls.Add(btnTafsili2Pick4, 3, 0);
            tlpTafsili2.Controls.Add(btnTafsili2Pick3, 4, 0);
            tlpTafsili2.Dock = DockStyle.Fill;
            tlpTafsili2.Location = new Point(3, 3);
            tlpTafsili2.Name = ResourceStrings.CryptoHelper.DecryptString(21114);
            tlpTafsili2.RowCount = 1;
            tlpTafsili2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpTafsili2.Size = new Size(670, 32);
            tlpTafsili2.TabIndex = 69;
            tlpTafsili2.Visible = false;
            // 
            // txtTafsili2Code
            // 
            txtTafsili2Code.Dock = DockStyle.Fill;
            txtTafsili2Code.Enabled = false;
            txtTafsili2Code.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtTafsili2Code.HelpIndex = null;
            txtTafsili2Code.Location = new Point(583, 3);
            txtTafsili2Code.Multiline = true;
            txtTafsili2Code.Name = ResourceStrings.CryptoHelper.DecryptString(21132);
            txtTafsili2Code.RightToLeft = RightToLeft.Yes;
            txtTafsili2Code.Size = new Size(84, 26);
            txtTafsili2Code.TabIndex = 74;
            txtTafsili2Code.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            txtTafsili2Code.TextAlign = HorizontalAlignment.Right;
            txtTafsili2Code.ValidationCheck = ValidationStates.None;
            txtTafsili2Code.WaterMark = "";
            // 
            // lblTafsili2Hint
            // 
            lblTafsili2Hint.AutoEllipsis = true;
            lblTafsili2Hint.Dock = DockStyle.Fill;
            lblTafsili2Hint.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 9f, FontStyle.Bold, GraphicsUnit.Point);
            lblTafsili2Hint.ForeColor = Color.MediumBlue;
            lblTafsili2Hint.Location = new Point(3, 0);
            lblTafsili2Hint.Name = ResourceStrings.CryptoHelper.DecryptString(21158);
            lblTafsili2Hint.Size = new Size(65, 32);
            lblTafsili2Hint.TabIndex = 71;
            lblTafsili2Hint.Tag = ResourceStrings.CryptoHelper.DecryptString(14046);
            lblTafsili2Hint.Text = ResourceStrings.CryptoHelper.DecryptString(16774);
            lblTafsili2Hint.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtTafsili2Name
            // 
            txtTafsili2Name.Dock = DockStyle.Fill;
            txtTafsili2Name.Enabled = false;
            txtTafsili2Name.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtTafsili2Name.HelpIndex = null;
            txtTafsili2Name.Location = new Point(237, 3);
            txtTafsili2Name.Multiline = true;
            txtTafsili2Name.Name = ResourceStrings.CryptoHelper.DecryptString(21188);
            txtTafsili2Name.RightToLeft = RightToLeft.Yes;
            txtTafsili2Name.Size = new Size(214, 26);
            txtTafsili2Name.TabIndex = 75;
            txtTafsili2Name.Tag = ResourceStrings.CryptoHelper.DecryptString(3256);
            txtTafsili2Name.TextAlign = HorizontalAlignment.Right;
            txtTafsili2Name.ValidationCheck = ValidationStates.None;
            txtTafsili2Name.WaterMark = "";
            // 
            // btnTafsili2Pick1
            // 
            btnTafsili2Pick1.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(21214));
            btnTafsili2Pick1.Location = new Point(77, 3);
            btnTafsili2Pick1.Name = ResourceStrings.CryptoHelper.DecryptString(21266);
            btnTafsili2Pick1.Size = new Size(34, 26);
            btnTafsili2Pick1.TabIndex = 72;
            btnTafsili2Pick1.ThemeIconID = null;
            btnTafsili2Pick1.UseVisualStyleBackColor = true;
            btnTafsili2Pick1.Click += new System.EventHandler(GoToFirstSecondary);
            // 
            // lblTafsili2
            // 
            lblTafsili2.Dock = DockStyle.Fill;
            lblTafsili2.Font = new Font(ResourceStrings.CryptoHelper.DecryptString(1776), 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblTafsili2.Location = new Point(457, 0);
            lblTafsili2.Name = ResourceStrings.CryptoHelper.DecryptString(21306);
            lblTafsili2.Size = new Size(120, 32);
            lblTafsili2.TabIndex = 69;
            lblTafsili2.Tag = ResourceStrings.CryptoHelper.DecryptString(3180);
            lblTafsili2.Text = ResourceStrings.CryptoHelper.DecryptString(14424);
            lblTafsili2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnTafsili2Pick2
            // 
            btnTafsili2Pick2.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(21322));
            btnTafsili2Pick2.Location = new Point(119, 3);
            btnTafsili2Pick2.Name = ResourceStrings.CryptoHelper.DecryptString(21366);
            btnTafsili2Pick2.Size = new Size(32, 26);
            btnTafsili2Pick2.TabIndex = 71;
            btnTafsili2Pick2.ThemeIconID = null;
            btnTafsili2Pick2.UseVisualStyleBackColor = true;
            btnTafsili2Pick2.Click += new System.EventHandler(GoToPreviousSecondary);
            // 
            // btnTafsili2Pick4
            // 
            btnTafsili2Pick4.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(21398));
            btnTafsili2Pick4.Location = new Point(197, 3);
            btnTafsili2Pick4.Name = ResourceStrings.CryptoHelper.DecryptString(21452);
            btnTafsili2Pick4.Size = new Size(34, 26);
            btnTafsili2Pick4.TabIndex = 69;
            btnTafsili2Pick4.ThemeIconID = null;
            btnTafsili2Pick4.UseVisualStyleBackColor = true;
            btnTafsili2Pick4.Click += new System.EventHandler(GoToLastSecondary);
            // 
            // btnTafsili2Pick3
            // 
            btnTafsili2Pick3.Image = (Image)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(21494));
            btnTafsili2Pick3.Location = new Point(159, 3);
            btnTafsili2Pick3.Name = ResourceStrings.CryptoHelper.DecryptString(21540);
            btnTafsili2Pick3.Size = new Size(32, 26);
            btnTafsili2Pick3.TabIndex = 70;
            btnTafsili2Pick3.ThemeIconID = null;
            btnTafsili2Pick3.UseVisualStyleBackColor = true;
            btnTafsili2Pick3.Click += new System.EventHandler(GoToNextSecondary);
            // 
            // tlpInfo
            // 
            tlpInfo.ColumnCount = 2;
            tlpInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 700f));
            tlpInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlpInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            tlpInfo.Controls.Add(tlpTafsili2, 0, 0);
            tlpInfo.Controls.Add(tlpTafsili, 0, 1);
            tlpInfo.Controls.Add(tlpAccountInfo, 0, 2);
            tlpInfo.Dock = DockStyle.Fill;
            tlpInfo.Location = new Point(3, 3);
            tlpInfo.Name = ResourceStrings.CryptoHelper.DecryptString(7034);
            tlpInfo.RowCount = 4;
            tlpHeader.SetRowSpan(tlpInfo, 2);
            tlpInfo.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
            tlpInfo.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
            tlpInfo.RowStyles.Add(new RowStyle(SizeType.Absolute, 70f));
            tlpInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpInfo.Size = new Size(676, 142);
            tlpInfo.TabIndex = 72;
            // 
            // resultGrid
            // 
            resultGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            resultGrid.DataSource = null;
            resultGrid.Location = new Point(6, 174);
            resultGrid.Margin = new Padding(3, 5, 3, 5);
            resultGrid.Name = ResourceStrings.CryptoHelper.DecryptString(7052);
            resultGrid.NextControlForSendingFocuse = (List<Control>)null;
            resultGrid.PrintSettings = (PrintSettingGrid)null;
            resultGrid.RightToLeft = RightToLeft.Yes;
            resultGrid.ShowColumnHeader = true;
            resultGrid.ShowFilterBar = true;
            resultGrid.ShowGroupBox = true;
            resultGrid.ShowGroupTotal = true;
            resultGrid.ShowLblSelectAll = false;
            resultGrid.ShowRowHeader = true;
            resultGrid.ShowToolBar = true;
            resultGrid.ShowTotalRow = true;
            resultGrid.Size = new Size(879, 127);
            resultGrid.TabIndex = 84;
            // 
            // grpHeader
            // 
            grpHeader.Controls.Add(tlpHeader);
            grpHeader.Dock = DockStyle.Top;
            grpHeader.Location = new Point(0, 0);
            grpHeader.Name = ResourceStrings.CryptoHelper.DecryptString(14108);
            grpHeader.Size = new Size(888, 170);
            grpHeader.TabIndex = 87;
            grpHeader.TabStop = false;
            // 
            // OrganizationList
            // 
            OrganizationList.CheckedItemsInt = (List<int>)resources.GetObject(ResourceStrings.CryptoHelper.DecryptString(15004));
            OrganizationList.CheckedItemsString = "";
            OrganizationList.Dock = DockStyle.Fill;
            OrganizationList.Location = new Point(682, 32);
            OrganizationList.Margin = new Padding(0);
            OrganizationList.Name = ResourceStrings.CryptoHelper.DecryptString(15050);
            OrganizationList.RightToLeft = RightToLeft.Yes;
            OrganizationList.Size = new Size(200, 116);
            OrganizationList.TabIndex = 86;
            OrganizationList.Title = ResourceStrings.CryptoHelper.DecryptString(2128);
            // 
            // FinanceCyclePicker
            // 
            FinanceCyclePicker.AddBlankRow = true;
            FinanceCyclePicker.DisplayMember = "";
            FinanceCyclePicker.Dock = DockStyle.Fill;
            FinanceCyclePicker.LableText = ResourceStrings.CryptoHelper.DecryptString(2090);
            FinanceCyclePicker.Location = new Point(682, 0);
            FinanceCyclePicker.lstColumnsSize = new int[1];
            FinanceCyclePicker.Margin = new Padding(0);
            FinanceCyclePicker.Name = ResourceStrings.CryptoHelper.DecryptString(2110);
            FinanceCyclePicker.RightToLeft = RightToLeft.Yes;
            FinanceCyclePicker.SelectedValue = null;
            FinanceCyclePicker.SelectedYear = (Finance_Cycle)null;
            FinanceCyclePicker.Size = new Size(200, 32);
            FinanceCyclePicker.TabIndex = 85;
            // 
            // tlpHeader
            // 
            tlpHeader.ColumnCount = 2;
            tlpHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200f));
            tlpHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlpHeader.Controls.Add(OrganizationList, 0, 1);
            tlpHeader.Controls.Add(tlpInfo, 1, 0);
            tlpHeader.Controls.Add(FinanceCyclePicker, 0, 0);
            tlpHeader.Dock = DockStyle.Fill;
            tlpHeader.Location = new Point(3, 19);
            tlpHeader.Name = ResourceStrings.CryptoHelper.DecryptString(21574);
            tlpHeader.RowCount = 2;
            tlpHeader.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpHeader.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpHeader.Size = new Size(882, 148);
            tlpHeader.TabIndex = 0;
            // 
            // FrmKartHesab
            // 
            AutoScaleDimensions = new SizeF(7f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(888, 584);
            Controls.Add(resultGrid);
            Controls.Add(grpTafsiliMode);
            Controls.Add(grpRange);
            Controls.Add(grpFilterMode);
            Controls.Add(grpHeader);
            Controls.Add(grpAccounts);
            Controls.Add(pnlButtons);
            MinimumSize = new Size(904, 622);
            Name = ResourceStrings.CryptoHelper.DecryptString(21612);
            Text = ResourceStrings.CryptoHelper.DecryptString(21612);
            Load += new System.EventHandler(OnFormLoad);
            KeyDown += new KeyEventHandler(OnKeyDown);
            pnlButtons.ResumeLayout(false);
            pnlButtons.PerformLayout();
            tlpAccountPickers.ResumeLayout(false);
            grpAccounts.ResumeLayout(false);
            grpFilterMode.ResumeLayout(false);
            grpFilterMode.PerformLayout();
            grpRange.ResumeLayout(false);
            tlpRange.ResumeLayout(false);
            tlpRange.PerformLayout();
            grpTafsiliMode.ResumeLayout(false);
            tlpTafsiliMode.ResumeLayout(false);
            tlpTafsiliMode.PerformLayout();
            tlpAccountInfo.ResumeLayout(false);
            tlpAccountInfo.PerformLayout();
            tlpTafsili.ResumeLayout(false);
            tlpTafsili.PerformLayout();
            tlpTafsili2.ResumeLayout(false);
            tlpTafsili2.PerformLayout();
            tlpInfo.ResumeLayout(false);
            grpHeader.ResumeLayout(false);
            tlpHeader.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
