namespace ALSARIA.Base.SettingManagement.uc
{
    partial class ucUserSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.chkMoreInfo = new ALSARIA.Controls.sCheckBox();
            this.chkClearText = new ALSARIA.Controls.sCheckBox();
            this.grpUiMode = new System.Windows.Forms.GroupBox();
            this.pnlClassic = new System.Windows.Forms.Panel();
            this.pnlOriginalStyle = new System.Windows.Forms.Panel();
            this.cmbOriginalStyle = new System.Windows.Forms.ComboBox();
            this.lblOriginalStyle = new System.Windows.Forms.Label();
            this.pnlBlendGlass = new System.Windows.Forms.Panel();
            this.lblRowSpace = new System.Windows.Forms.Label();
            this.lblRowSpaceUnit = new System.Windows.Forms.Label();
            this.numPadding = new System.Windows.Forms.NumericUpDown();
            this.btnBrowse1 = new ALSARIA.Controls.sButton();
            this.btnBrowse = new ALSARIA.Controls.sButton();
            this.rdBlendGlass = new ALSARIA.Controls.sRadioButton();
            this.rdOriginal = new ALSARIA.Controls.sRadioButton();
            this.rdAeroGlass = new ALSARIA.Controls.sRadioButton();
            this.rdGlassy = new ALSARIA.Controls.sRadioButton();
            this.pnlModern = new System.Windows.Forms.Panel();
            this.btnPanelColor1 = new ALSARIA.Controls.sButton();
            this.pctBackColor1 = new System.Windows.Forms.PictureBox();
            this.pnlUiMode = new System.Windows.Forms.Panel();
            this.rdClassic = new ALSARIA.Controls.sRadioButton();
            this.rdModern = new ALSARIA.Controls.sRadioButton();
            this.grpFocus = new System.Windows.Forms.GroupBox();
            this.rdGridFocus = new ALSARIA.Controls.sRadioButton();
            this.lblFocus = new System.Windows.Forms.Label();
            this.rdFocusCurser = new ALSARIA.Controls.sRadioButton();
            this.grpStickyForm = new System.Windows.Forms.GroupBox();
            this.PicBackGroundShow = new System.Windows.Forms.PictureBox();
            this.btnStickyColor = new ALSARIA.Controls.sButton();
            this.chkEnableStickyForms = new ALSARIA.Controls.sCheckBox();
            this.lblNeedSpeed = new System.Windows.Forms.Label();
            this.grpFonts = new System.Windows.Forms.GroupBox();
            this.txtFormsName = new ALSARIA.Controls.sTextBox();
            this.txtMainFormMenu = new ALSARIA.Controls.sTextBox();
            this.btnSubMenu = new ALSARIA.Controls.sButton();
            this.lblFormLabel = new System.Windows.Forms.Label();
            this.lblFormTitle = new System.Windows.Forms.Label();
            this.lblLeftMenu = new System.Windows.Forms.Label();
            this.chkSubMenuDefault = new ALSARIA.Controls.sCheckBox();
            this.chkMainFormMenuDefault = new ALSARIA.Controls.sCheckBox();
            this.chkFormsNameDefault = new ALSARIA.Controls.sCheckBox();
            this.chkFormLabelDefault = new ALSARIA.Controls.sCheckBox();
            this.chkFormTitleDefault = new ALSARIA.Controls.sCheckBox();
            this.chkLeftMenuDefault = new ALSARIA.Controls.sCheckBox();
            this.btnFormLabelFont = new ALSARIA.Controls.sButton();
            this.btnFormTitleFont = new ALSARIA.Controls.sButton();
            this.btnSubMenuFont = new ALSARIA.Controls.sButton();
            this.btnMainFormMenuFont = new ALSARIA.Controls.sButton();
            this.btnFormsNameFont = new ALSARIA.Controls.sButton();
            this.btnLeftMenuFont = new ALSARIA.Controls.sButton();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.tabSettings = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.tpFonts = new System.Windows.Forms.TabPage();
            this.tpGrid = new System.Windows.Forms.TabPage();
            this.chkGridFontLightSetting = new ALSARIA.Controls.sCheckBox();
            this.pnlGridFonts = new System.Windows.Forms.Panel();
            this.btnColumnFont = new ALSARIA.Controls.sButton();
            this.btnRowFont = new ALSARIA.Controls.sButton();
            this.pnlGridColors = new System.Windows.Forms.Panel();
            this.btnAlternatingSelectBackColor = new ALSARIA.Controls.sButton();
            this.btnAlternatingSelectForeColor = new ALSARIA.Controls.sButton();
            this.btnAlternatingBackColor = new ALSARIA.Controls.sButton();
            this.btnAlternatingForeColor = new ALSARIA.Controls.sButton();
            this.btnSelectRowBackColor = new ALSARIA.Controls.sButton();
            this.btnSelectRowForeColor = new ALSARIA.Controls.sButton();
            this.btnRowBackColor = new ALSARIA.Controls.sButton();
            this.btnRowForecolor = new ALSARIA.Controls.sButton();
            this.btnHeaderBackColor = new ALSARIA.Controls.sButton();
            this.btnHeaderForecolor = new ALSARIA.Controls.sButton();
            this.chkGridLightSetting = new ALSARIA.Controls.sCheckBox();
            this.dgvVahedShomaresh = new ALSARIA.Controls.sDataGrid();
            this.cdColors = new System.Windows.Forms.ColorDialog();
            this.dlgFormFoulder = new System.Windows.Forms.FolderBrowserDialog();
            this.dlgSaveBrouse = new System.Windows.Forms.OpenFileDialog();
            this.pnlTitle.SuspendLayout();
            this.tlpGeneral.SuspendLayout();
            this.grpUiMode.SuspendLayout();
            this.pnlClassic.SuspendLayout();
            this.pnlOriginalStyle.SuspendLayout();
            this.pnlBlendGlass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPadding)).BeginInit();
            this.pnlModern.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctBackColor1)).BeginInit();
            this.pnlUiMode.SuspendLayout();
            this.grpFocus.SuspendLayout();
            this.grpStickyForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBackGroundShow)).BeginInit();
            this.grpFonts.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.tpFonts.SuspendLayout();
            this.tpGrid.SuspendLayout();
            this.pnlGridFonts.SuspendLayout();
            this.pnlGridColors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVahedShomaresh)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(631, 40);
            this.pnlTitle.TabIndex = 3;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(631, 40);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 3;
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 126F));
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 324F));
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpGeneral.Controls.Add(this.chkMoreInfo, 0, 1);
            this.tlpGeneral.Controls.Add(this.chkClearText, 0, 2);
            this.tlpGeneral.Controls.Add(this.grpUiMode, 0, 4);
            this.tlpGeneral.Controls.Add(this.grpFocus, 0, 3);
            this.tlpGeneral.Controls.Add(this.grpStickyForm, 0, 5);
            this.tlpGeneral.Controls.Add(this.lblNeedSpeed, 0, 0);
            this.tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneral.Location = new System.Drawing.Point(3, 3);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 7;
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 174F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGeneral.Size = new System.Drawing.Size(617, 423);
            this.tlpGeneral.TabIndex = 4;
            // 
            // chkMoreInfo
            // 
            this.tlpGeneral.SetColumnSpan(this.chkMoreInfo, 2);
            this.chkMoreInfo.Location = new System.Drawing.Point(373, 34);
            this.chkMoreInfo.Name = "chkMoreInfo";
            this.chkMoreInfo.Size = new System.Drawing.Size(241, 26);
            this.chkMoreInfo.TabIndex = 2;
            this.chkMoreInfo.Text = "";
            this.chkMoreInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkMoreInfo.UseVisualStyleBackColor = true;
            this.chkMoreInfo.CheckedChanged += new System.EventHandler(this.chkMoreInfo_CheckedChanged);
            // 
            // chkClearText
            // 
            this.tlpGeneral.SetColumnSpan(this.chkClearText, 2);
            this.chkClearText.Location = new System.Drawing.Point(373, 66);
            this.chkClearText.Name = "chkClearText";
            this.chkClearText.Size = new System.Drawing.Size(241, 27);
            this.chkClearText.TabIndex = 21;
            this.chkClearText.Text = "";
            this.chkClearText.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkClearText.UseVisualStyleBackColor = true;
            this.chkClearText.CheckedChanged += new System.EventHandler(this.chkClearText_CheckedChanged);
            // 
            // grpUiMode
            // 
            this.grpUiMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpGeneral.SetColumnSpan(this.grpUiMode, 3);
            this.grpUiMode.Controls.Add(this.pnlClassic);
            this.grpUiMode.Controls.Add(this.pnlModern);
            this.grpUiMode.Controls.Add(this.pnlUiMode);
            this.grpUiMode.Location = new System.Drawing.Point(3, 159);
            this.grpUiMode.Name = "grpUiMode";
            this.grpUiMode.Size = new System.Drawing.Size(611, 162);
            this.grpUiMode.TabIndex = 23;
            this.grpUiMode.TabStop = false;
            this.grpUiMode.Text = "";
            // 
            // pnlClassic
            // 
            this.pnlClassic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlClassic.Controls.Add(this.pnlOriginalStyle);
            this.pnlClassic.Controls.Add(this.pnlBlendGlass);
            this.pnlClassic.Controls.Add(this.btnBrowse1);
            this.pnlClassic.Controls.Add(this.btnBrowse);
            this.pnlClassic.Controls.Add(this.rdBlendGlass);
            this.pnlClassic.Controls.Add(this.rdOriginal);
            this.pnlClassic.Controls.Add(this.rdAeroGlass);
            this.pnlClassic.Controls.Add(this.rdGlassy);
            this.pnlClassic.Location = new System.Drawing.Point(6, 22);
            this.pnlClassic.Name = "pnlClassic";
            this.pnlClassic.Size = new System.Drawing.Size(498, 89);
            this.pnlClassic.TabIndex = 25;
            // 
            // pnlOriginalStyle
            // 
            this.pnlOriginalStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOriginalStyle.Controls.Add(this.cmbOriginalStyle);
            this.pnlOriginalStyle.Controls.Add(this.lblOriginalStyle);
            this.pnlOriginalStyle.Location = new System.Drawing.Point(275, 54);
            this.pnlOriginalStyle.Name = "pnlOriginalStyle";
            this.pnlOriginalStyle.Size = new System.Drawing.Size(217, 32);
            this.pnlOriginalStyle.TabIndex = 28;
            // 
            // cmbOriginalStyle
            // 
            this.cmbOriginalStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOriginalStyle.FormattingEnabled = true;
            this.cmbOriginalStyle.Items.AddRange(new object[] {
            "",
            "",
            "",
            ""});
            this.cmbOriginalStyle.Location = new System.Drawing.Point(3, 3);
            this.cmbOriginalStyle.Name = "cmbOriginalStyle";
            this.cmbOriginalStyle.Size = new System.Drawing.Size(154, 24);
            this.cmbOriginalStyle.TabIndex = 25;
            this.cmbOriginalStyle.SelectedIndexChanged += new System.EventHandler(this.cmbOriginalStyle_SelectedIndexChanged);
            // 
            // lblOriginalStyle
            // 
            this.lblOriginalStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOriginalStyle.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblOriginalStyle.Location = new System.Drawing.Point(163, 3);
            this.lblOriginalStyle.Name = "lblOriginalStyle";
            this.lblOriginalStyle.Size = new System.Drawing.Size(51, 25);
            this.lblOriginalStyle.TabIndex = 24;
            this.lblOriginalStyle.Tag = "";
            this.lblOriginalStyle.Text = "";
            this.lblOriginalStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlBlendGlass
            // 
            this.pnlBlendGlass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBlendGlass.Controls.Add(this.lblRowSpace);
            this.pnlBlendGlass.Controls.Add(this.lblRowSpaceUnit);
            this.pnlBlendGlass.Controls.Add(this.numPadding);
            this.pnlBlendGlass.Location = new System.Drawing.Point(3, 54);
            this.pnlBlendGlass.Name = "pnlBlendGlass";
            this.pnlBlendGlass.Size = new System.Drawing.Size(266, 32);
            this.pnlBlendGlass.TabIndex = 27;
            // 
            // lblRowSpace
            // 
            this.lblRowSpace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRowSpace.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRowSpace.Location = new System.Drawing.Point(168, 3);
            this.lblRowSpace.Name = "lblRowSpace";
            this.lblRowSpace.Size = new System.Drawing.Size(95, 25);
            this.lblRowSpace.TabIndex = 24;
            this.lblRowSpace.Tag = "";
            this.lblRowSpace.Text = "";
            this.lblRowSpace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRowSpaceUnit
            // 
            this.lblRowSpaceUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRowSpaceUnit.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRowSpaceUnit.Location = new System.Drawing.Point(46, 3);
            this.lblRowSpaceUnit.Name = "lblRowSpaceUnit";
            this.lblRowSpaceUnit.Size = new System.Drawing.Size(63, 25);
            this.lblRowSpaceUnit.TabIndex = 26;
            this.lblRowSpaceUnit.Tag = "";
            this.lblRowSpaceUnit.Text = "";
            this.lblRowSpaceUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numPadding
            // 
            this.numPadding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numPadding.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numPadding.Location = new System.Drawing.Point(116, 5);
            this.numPadding.Name = "numPadding";
            this.numPadding.Size = new System.Drawing.Size(46, 23);
            this.numPadding.TabIndex = 25;
            this.numPadding.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numPadding.ValueChanged += new System.EventHandler(this.numPadding_ValueChanged);
            // 
            // btnBrowse1
            // 
            this.btnBrowse1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse1.Location = new System.Drawing.Point(58, 28);
            this.btnBrowse1.Name = "btnBrowse1";
            this.btnBrowse1.Size = new System.Drawing.Size(74, 25);
            this.btnBrowse1.TabIndex = 23;
            this.btnBrowse1.Text = "";
            this.btnBrowse1.ThemeIconID = null;
            this.btnBrowse1.UseVisualStyleBackColor = true;
            this.btnBrowse1.Click += new System.EventHandler(this.btnBrowse1_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Location = new System.Drawing.Point(278, 29);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(74, 25);
            this.btnBrowse.TabIndex = 22;
            this.btnBrowse.Text = "";
            this.btnBrowse.ThemeIconID = null;
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // rdBlendGlass
            // 
            this.rdBlendGlass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdBlendGlass.Location = new System.Drawing.Point(138, 31);
            this.rdBlendGlass.Name = "rdBlendGlass";
            this.rdBlendGlass.Size = new System.Drawing.Size(131, 20);
            this.rdBlendGlass.TabIndex = 10;
            this.rdBlendGlass.Tag = "";
            this.rdBlendGlass.Text = "";
            this.rdBlendGlass.UseVisualStyleBackColor = true;
            this.rdBlendGlass.CheckedChanged += new System.EventHandler(this.rd_Theme_CheckedChanged);
            // 
            // rdOriginal
            // 
            this.rdOriginal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdOriginal.Location = new System.Drawing.Point(358, 31);
            this.rdOriginal.Name = "rdOriginal";
            this.rdOriginal.Size = new System.Drawing.Size(134, 20);
            this.rdOriginal.TabIndex = 9;
            this.rdOriginal.Tag = "";
            this.rdOriginal.Text = "";
            this.rdOriginal.UseVisualStyleBackColor = true;
            this.rdOriginal.CheckedChanged += new System.EventHandler(this.rd_Theme_CheckedChanged);
            // 
            // rdAeroGlass
            // 
            this.rdAeroGlass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdAeroGlass.Location = new System.Drawing.Point(138, 5);
            this.rdAeroGlass.Name = "rdAeroGlass";
            this.rdAeroGlass.Size = new System.Drawing.Size(131, 20);
            this.rdAeroGlass.TabIndex = 8;
            this.rdAeroGlass.Tag = "";
            this.rdAeroGlass.Text = "";
            this.rdAeroGlass.UseVisualStyleBackColor = true;
            this.rdAeroGlass.CheckedChanged += new System.EventHandler(this.rd_Theme_CheckedChanged);
            // 
            // rdGlassy
            // 
            this.rdGlassy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdGlassy.Checked = true;
            this.rdGlassy.Location = new System.Drawing.Point(358, 5);
            this.rdGlassy.Name = "rdGlassy";
            this.rdGlassy.Size = new System.Drawing.Size(134, 20);
            this.rdGlassy.TabIndex = 7;
            this.rdGlassy.TabStop = true;
            this.rdGlassy.Tag = "";
            this.rdGlassy.Text = "";
            this.rdGlassy.UseVisualStyleBackColor = true;
            this.rdGlassy.CheckedChanged += new System.EventHandler(this.rd_Theme_CheckedChanged);
            // 
            // pnlModern
            // 
            this.pnlModern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlModern.Controls.Add(this.btnPanelColor1);
            this.pnlModern.Controls.Add(this.pctBackColor1);
            this.pnlModern.Location = new System.Drawing.Point(6, 117);
            this.pnlModern.Name = "pnlModern";
            this.pnlModern.Size = new System.Drawing.Size(498, 34);
            this.pnlModern.TabIndex = 24;
            // 
            // btnPanelColor1
            // 
            this.btnPanelColor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPanelColor1.Location = new System.Drawing.Point(378, 3);
            this.btnPanelColor1.Name = "btnPanelColor1";
            this.btnPanelColor1.Size = new System.Drawing.Size(114, 25);
            this.btnPanelColor1.TabIndex = 21;
            this.btnPanelColor1.Text = "";
            this.btnPanelColor1.ThemeIconID = null;
            this.btnPanelColor1.UseVisualStyleBackColor = true;
            this.btnPanelColor1.Click += new System.EventHandler(this.btnPanelColor1_Click);
            // 
            // pctBackColor1
            // 
            this.pctBackColor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pctBackColor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pctBackColor1.Location = new System.Drawing.Point(268, 3);
            this.pctBackColor1.Name = "pctBackColor1";
            this.pctBackColor1.Size = new System.Drawing.Size(104, 25);
            this.pctBackColor1.TabIndex = 22;
            this.pctBackColor1.TabStop = false;
            // 
            // pnlUiMode
            // 
            this.pnlUiMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlUiMode.Controls.Add(this.rdClassic);
            this.pnlUiMode.Controls.Add(this.rdModern);
            this.pnlUiMode.Location = new System.Drawing.Point(510, 22);
            this.pnlUiMode.Name = "pnlUiMode";
            this.pnlUiMode.Size = new System.Drawing.Size(92, 129);
            this.pnlUiMode.TabIndex = 23;
            // 
            // rdClassic
            // 
            this.rdClassic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdClassic.Checked = true;
            this.rdClassic.Location = new System.Drawing.Point(3, 3);
            this.rdClassic.Name = "rdClassic";
            this.rdClassic.Size = new System.Drawing.Size(86, 51);
            this.rdClassic.TabIndex = 5;
            this.rdClassic.TabStop = true;
            this.rdClassic.Tag = "";
            this.rdClassic.Text = "";
            this.rdClassic.UseVisualStyleBackColor = true;
            this.rdClassic.CheckedChanged += new System.EventHandler(this.rd_UIMode_CheckedChanged);
            // 
            // rdModern
            // 
            this.rdModern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdModern.Location = new System.Drawing.Point(3, 98);
            this.rdModern.Name = "rdModern";
            this.rdModern.Size = new System.Drawing.Size(86, 24);
            this.rdModern.TabIndex = 6;
            this.rdModern.Tag = "";
            this.rdModern.Text = "";
            this.rdModern.UseVisualStyleBackColor = true;
            this.rdModern.CheckedChanged += new System.EventHandler(this.rd_UIMode_CheckedChanged);
            // 
            // grpFocus
            // 
            this.tlpGeneral.SetColumnSpan(this.grpFocus, 3);
            this.grpFocus.Controls.Add(this.rdGridFocus);
            this.grpFocus.Controls.Add(this.lblFocus);
            this.grpFocus.Controls.Add(this.rdFocusCurser);
            this.grpFocus.Location = new System.Drawing.Point(3, 100);
            this.grpFocus.Name = "grpFocus";
            this.grpFocus.Size = new System.Drawing.Size(611, 48);
            this.grpFocus.TabIndex = 22;
            this.grpFocus.TabStop = false;
            this.grpFocus.Text = "";
            // 
            // rdGridFocus
            // 
            this.rdGridFocus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdGridFocus.AutoSize = true;
            this.rdGridFocus.Location = new System.Drawing.Point(274, 21);
            this.rdGridFocus.Name = "rdGridFocus";
            this.rdGridFocus.Size = new System.Drawing.Size(53, 17);
            this.rdGridFocus.TabIndex = 6;
            this.rdGridFocus.Tag = "";
            this.rdGridFocus.Text = "";
            this.rdGridFocus.UseVisualStyleBackColor = true;
            this.rdGridFocus.CheckedChanged += new System.EventHandler(this.rdGridFocus_CheckedChanged);
            // 
            // lblFocus
            // 
            this.lblFocus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFocus.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFocus.Location = new System.Drawing.Point(444, 17);
            this.lblFocus.Name = "lblFocus";
            this.lblFocus.Size = new System.Drawing.Size(161, 25);
            this.lblFocus.TabIndex = 4;
            this.lblFocus.Tag = "";
            this.lblFocus.Text = "";
            this.lblFocus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdFocusCurser
            // 
            this.rdFocusCurser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdFocusCurser.AutoSize = true;
            this.rdFocusCurser.Checked = true;
            this.rdFocusCurser.Location = new System.Drawing.Point(352, 21);
            this.rdFocusCurser.Name = "rdFocusCurser";
            this.rdFocusCurser.Size = new System.Drawing.Size(61, 17);
            this.rdFocusCurser.TabIndex = 5;
            this.rdFocusCurser.TabStop = true;
            this.rdFocusCurser.Tag = "";
            this.rdFocusCurser.Text = "";
            this.rdFocusCurser.UseVisualStyleBackColor = true;
            this.rdFocusCurser.CheckedChanged += new System.EventHandler(this.rdFocusCurser_CheckedChanged);
            // 
            // grpStickyForm
            // 
            this.tlpGeneral.SetColumnSpan(this.grpStickyForm, 3);
            this.grpStickyForm.Controls.Add(this.PicBackGroundShow);
            this.grpStickyForm.Controls.Add(this.btnStickyColor);
            this.grpStickyForm.Controls.Add(this.chkEnableStickyForms);
            this.grpStickyForm.Location = new System.Drawing.Point(3, 333);
            this.grpStickyForm.Name = "grpStickyForm";
            this.grpStickyForm.Size = new System.Drawing.Size(611, 49);
            this.grpStickyForm.TabIndex = 24;
            this.grpStickyForm.TabStop = false;
            this.grpStickyForm.Text = "";
            // 
            // PicBackGroundShow
            // 
            this.PicBackGroundShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PicBackGroundShow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PicBackGroundShow.Location = new System.Drawing.Point(274, 18);
            this.PicBackGroundShow.Name = "PicBackGroundShow";
            this.PicBackGroundShow.Size = new System.Drawing.Size(104, 25);
            this.PicBackGroundShow.TabIndex = 20;
            this.PicBackGroundShow.TabStop = false;
            // 
            // btnStickyColor
            // 
            this.btnStickyColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStickyColor.Enabled = false;
            this.btnStickyColor.Location = new System.Drawing.Point(384, 18);
            this.btnStickyColor.Name = "btnStickyColor";
            this.btnStickyColor.Size = new System.Drawing.Size(114, 25);
            this.btnStickyColor.TabIndex = 19;
            this.btnStickyColor.Text = "";
            this.btnStickyColor.ThemeIconID = null;
            this.btnStickyColor.UseVisualStyleBackColor = true;
            this.btnStickyColor.Click += new System.EventHandler(this.btnStickyColor_Click);
            // 
            // chkEnableStickyForms
            // 
            this.chkEnableStickyForms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEnableStickyForms.Checked = true;
            this.chkEnableStickyForms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnableStickyForms.Location = new System.Drawing.Point(510, 20);
            this.chkEnableStickyForms.Name = "chkEnableStickyForms";
            this.chkEnableStickyForms.Size = new System.Drawing.Size(92, 23);
            this.chkEnableStickyForms.TabIndex = 7;
            this.chkEnableStickyForms.Text = "";
            this.chkEnableStickyForms.UseVisualStyleBackColor = true;
            this.chkEnableStickyForms.CheckedChanged += new System.EventHandler(this.chkEnableStickyForms_CheckedChanged);
            // 
            // lblNeedSpeed
            // 
            this.tlpGeneral.SetColumnSpan(this.lblNeedSpeed, 2);
            this.lblNeedSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNeedSpeed.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblNeedSpeed.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblNeedSpeed.Location = new System.Drawing.Point(170, 0);
            this.lblNeedSpeed.Name = "lblNeedSpeed";
            this.lblNeedSpeed.Size = new System.Drawing.Size(444, 31);
            this.lblNeedSpeed.TabIndex = 25;
            this.lblNeedSpeed.Text = "";
            this.lblNeedSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpFonts
            // 
            this.grpFonts.Controls.Add(this.txtFormsName);
            this.grpFonts.Controls.Add(this.txtMainFormMenu);
            this.grpFonts.Controls.Add(this.btnSubMenu);
            this.grpFonts.Controls.Add(this.lblFormLabel);
            this.grpFonts.Controls.Add(this.lblFormTitle);
            this.grpFonts.Controls.Add(this.lblLeftMenu);
            this.grpFonts.Controls.Add(this.chkSubMenuDefault);
            this.grpFonts.Controls.Add(this.chkMainFormMenuDefault);
            this.grpFonts.Controls.Add(this.chkFormsNameDefault);
            this.grpFonts.Controls.Add(this.chkFormLabelDefault);
            this.grpFonts.Controls.Add(this.chkFormTitleDefault);
            this.grpFonts.Controls.Add(this.chkLeftMenuDefault);
            this.grpFonts.Controls.Add(this.btnFormLabelFont);
            this.grpFonts.Controls.Add(this.btnFormTitleFont);
            this.grpFonts.Controls.Add(this.btnSubMenuFont);
            this.grpFonts.Controls.Add(this.btnMainFormMenuFont);
            this.grpFonts.Controls.Add(this.btnFormsNameFont);
            this.grpFonts.Controls.Add(this.btnLeftMenuFont);
            this.grpFonts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFonts.Location = new System.Drawing.Point(3, 3);
            this.grpFonts.Name = "grpFonts";
            this.grpFonts.Size = new System.Drawing.Size(617, 423);
            this.grpFonts.TabIndex = 24;
            this.grpFonts.TabStop = false;
            this.grpFonts.Text = "";
            // 
            // txtFormsName
            // 
            this.txtFormsName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFormsName.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtFormsName.HelpIndex = null;
            this.txtFormsName.Location = new System.Drawing.Point(84, 135);
            this.txtFormsName.Multiline = true;
            this.txtFormsName.Name = "txtFormsName";
            this.txtFormsName.Size = new System.Drawing.Size(221, 31);
            this.txtFormsName.TabIndex = 17;
            this.txtFormsName.Text = "";
            this.txtFormsName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFormsName.WaterMark = "";
            // 
            // txtMainFormMenu
            // 
            this.txtMainFormMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMainFormMenu.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMainFormMenu.HelpIndex = null;
            this.txtMainFormMenu.Location = new System.Drawing.Point(84, 172);
            this.txtMainFormMenu.Multiline = true;
            this.txtMainFormMenu.Name = "txtMainFormMenu";
            this.txtMainFormMenu.Size = new System.Drawing.Size(221, 31);
            this.txtMainFormMenu.TabIndex = 16;
            this.txtMainFormMenu.Text = "";
            this.txtMainFormMenu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMainFormMenu.WaterMark = "";
            // 
            // btnSubMenu
            // 
            this.btnSubMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubMenu.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSubMenu.Location = new System.Drawing.Point(87, 215);
            this.btnSubMenu.Name = "btnSubMenu";
            this.btnSubMenu.Size = new System.Drawing.Size(218, 31);
            this.btnSubMenu.TabIndex = 15;
            this.btnSubMenu.Tag = "";
            this.btnSubMenu.Text = "";
            this.btnSubMenu.ThemeIconID = null;
            this.btnSubMenu.UseVisualStyleBackColor = true;
            // 
            // lblFormLabel
            // 
            this.lblFormLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormLabel.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFormLabel.Location = new System.Drawing.Point(84, 90);
            this.lblFormLabel.Name = "lblFormLabel";
            this.lblFormLabel.Size = new System.Drawing.Size(221, 31);
            this.lblFormLabel.TabIndex = 14;
            this.lblFormLabel.Text = "";
            this.lblFormLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormTitle.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFormTitle.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblFormTitle.Location = new System.Drawing.Point(84, 54);
            this.lblFormTitle.Name = "lblFormTitle";
            this.lblFormTitle.Size = new System.Drawing.Size(221, 31);
            this.lblFormTitle.TabIndex = 13;
            this.lblFormTitle.Text = "";
            this.lblFormTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeftMenu
            // 
            this.lblLeftMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLeftMenu.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLeftMenu.Location = new System.Drawing.Point(84, 17);
            this.lblLeftMenu.Name = "lblLeftMenu";
            this.lblLeftMenu.Size = new System.Drawing.Size(221, 31);
            this.lblLeftMenu.TabIndex = 12;
            this.lblLeftMenu.Text = "";
            this.lblLeftMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkSubMenuDefault
            // 
            this.chkSubMenuDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSubMenuDefault.Checked = true;
            this.chkSubMenuDefault.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSubMenuDefault.Location = new System.Drawing.Point(515, 220);
            this.chkSubMenuDefault.Name = "chkSubMenuDefault";
            this.chkSubMenuDefault.Size = new System.Drawing.Size(96, 23);
            this.chkSubMenuDefault.TabIndex = 11;
            this.chkSubMenuDefault.Text = "";
            this.chkSubMenuDefault.UseVisualStyleBackColor = true;
            this.chkSubMenuDefault.CheckedChanged += new System.EventHandler(this.chkSubMenuDefault_CheckedChanged);
            // 
            // chkMainFormMenuDefault
            // 
            this.chkMainFormMenuDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMainFormMenuDefault.Checked = true;
            this.chkMainFormMenuDefault.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMainFormMenuDefault.Location = new System.Drawing.Point(515, 177);
            this.chkMainFormMenuDefault.Name = "chkMainFormMenuDefault";
            this.chkMainFormMenuDefault.Size = new System.Drawing.Size(96, 23);
            this.chkMainFormMenuDefault.TabIndex = 10;
            this.chkMainFormMenuDefault.Text = "";
            this.chkMainFormMenuDefault.UseVisualStyleBackColor = true;
            this.chkMainFormMenuDefault.CheckedChanged += new System.EventHandler(this.chkMainFormMenuDefault_CheckedChanged);
            // 
            // chkFormsNameDefault
            // 
            this.chkFormsNameDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkFormsNameDefault.Checked = true;
            this.chkFormsNameDefault.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFormsNameDefault.Location = new System.Drawing.Point(515, 140);
            this.chkFormsNameDefault.Name = "chkFormsNameDefault";
            this.chkFormsNameDefault.Size = new System.Drawing.Size(96, 23);
            this.chkFormsNameDefault.TabIndex = 9;
            this.chkFormsNameDefault.Text = "";
            this.chkFormsNameDefault.UseVisualStyleBackColor = true;
            this.chkFormsNameDefault.CheckedChanged += new System.EventHandler(this.chkFormsNameDefault_CheckedChanged);
            // 
            // chkFormLabelDefault
            // 
            this.chkFormLabelDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkFormLabelDefault.Checked = true;
            this.chkFormLabelDefault.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFormLabelDefault.Location = new System.Drawing.Point(515, 96);
            this.chkFormLabelDefault.Name = "chkFormLabelDefault";
            this.chkFormLabelDefault.Size = new System.Drawing.Size(96, 23);
            this.chkFormLabelDefault.TabIndex = 8;
            this.chkFormLabelDefault.Text = "";
            this.chkFormLabelDefault.UseVisualStyleBackColor = true;
            this.chkFormLabelDefault.CheckedChanged += new System.EventHandler(this.chkFormLabelDefault_CheckedChanged);
            // 
            // chkFormTitleDefault
            // 
            this.chkFormTitleDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkFormTitleDefault.Checked = true;
            this.chkFormTitleDefault.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFormTitleDefault.Location = new System.Drawing.Point(515, 59);
            this.chkFormTitleDefault.Name = "chkFormTitleDefault";
            this.chkFormTitleDefault.Size = new System.Drawing.Size(96, 23);
            this.chkFormTitleDefault.TabIndex = 7;
            this.chkFormTitleDefault.Text = "";
            this.chkFormTitleDefault.UseVisualStyleBackColor = true;
            this.chkFormTitleDefault.CheckedChanged += new System.EventHandler(this.chkFormTitleDefault_CheckedChanged);
            // 
            // chkLeftMenuDefault
            // 
            this.chkLeftMenuDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLeftMenuDefault.Checked = true;
            this.chkLeftMenuDefault.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLeftMenuDefault.Location = new System.Drawing.Point(515, 22);
            this.chkLeftMenuDefault.Name = "chkLeftMenuDefault";
            this.chkLeftMenuDefault.Size = new System.Drawing.Size(96, 23);
            this.chkLeftMenuDefault.TabIndex = 6;
            this.chkLeftMenuDefault.Text = "";
            this.chkLeftMenuDefault.UseVisualStyleBackColor = true;
            this.chkLeftMenuDefault.CheckedChanged += new System.EventHandler(this.chkLeftMenuDefault_CheckedChanged);
            // 
            // btnFormLabelFont
            // 
            this.btnFormLabelFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFormLabelFont.Enabled = false;
            this.btnFormLabelFont.Location = new System.Drawing.Point(311, 91);
            this.btnFormLabelFont.Name = "btnFormLabelFont";
            this.btnFormLabelFont.Size = new System.Drawing.Size(198, 31);
            this.btnFormLabelFont.TabIndex = 5;
            this.btnFormLabelFont.Text = "";
            this.btnFormLabelFont.ThemeIconID = null;
            this.btnFormLabelFont.UseVisualStyleBackColor = true;
            this.btnFormLabelFont.Click += new System.EventHandler(this.btnFormLabelFont_Click);
            // 
            // btnFormTitleFont
            // 
            this.btnFormTitleFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFormTitleFont.Enabled = false;
            this.btnFormTitleFont.Location = new System.Drawing.Point(311, 54);
            this.btnFormTitleFont.Name = "btnFormTitleFont";
            this.btnFormTitleFont.Size = new System.Drawing.Size(198, 31);
            this.btnFormTitleFont.TabIndex = 4;
            this.btnFormTitleFont.Text = "";
            this.btnFormTitleFont.ThemeIconID = null;
            this.btnFormTitleFont.UseVisualStyleBackColor = true;
            this.btnFormTitleFont.Click += new System.EventHandler(this.btnFormTitleFont_Click);
            // 
            // btnSubMenuFont
            // 
            this.btnSubMenuFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubMenuFont.Enabled = false;
            this.btnSubMenuFont.Location = new System.Drawing.Point(311, 215);
            this.btnSubMenuFont.Name = "btnSubMenuFont";
            this.btnSubMenuFont.Size = new System.Drawing.Size(198, 31);
            this.btnSubMenuFont.TabIndex = 3;
            this.btnSubMenuFont.Text = "";
            this.btnSubMenuFont.ThemeIconID = null;
            this.btnSubMenuFont.UseVisualStyleBackColor = true;
            this.btnSubMenuFont.Click += new System.EventHandler(this.btnSubMenuFont_Click);
            // 
            // btnMainFormMenuFont
            // 
            this.btnMainFormMenuFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMainFormMenuFont.Enabled = false;
            this.btnMainFormMenuFont.Location = new System.Drawing.Point(311, 172);
            this.btnMainFormMenuFont.Name = "btnMainFormMenuFont";
            this.btnMainFormMenuFont.Size = new System.Drawing.Size(198, 31);
            this.btnMainFormMenuFont.TabIndex = 2;
            this.btnMainFormMenuFont.Text = "";
            this.btnMainFormMenuFont.ThemeIconID = null;
            this.btnMainFormMenuFont.UseVisualStyleBackColor = true;
            this.btnMainFormMenuFont.Click += new System.EventHandler(this.btnMainFormMenuFont_Click);
            // 
            // btnFormsNameFont
            // 
            this.btnFormsNameFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFormsNameFont.Enabled = false;
            this.btnFormsNameFont.Location = new System.Drawing.Point(311, 135);
            this.btnFormsNameFont.Name = "btnFormsNameFont";
            this.btnFormsNameFont.Size = new System.Drawing.Size(198, 31);
            this.btnFormsNameFont.TabIndex = 1;
            this.btnFormsNameFont.Text = "";
            this.btnFormsNameFont.ThemeIconID = null;
            this.btnFormsNameFont.UseVisualStyleBackColor = true;
            this.btnFormsNameFont.Click += new System.EventHandler(this.btnFormsNameFont_Click);
            // 
            // btnLeftMenuFont
            // 
            this.btnLeftMenuFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLeftMenuFont.Enabled = false;
            this.btnLeftMenuFont.Location = new System.Drawing.Point(311, 17);
            this.btnLeftMenuFont.Name = "btnLeftMenuFont";
            this.btnLeftMenuFont.Size = new System.Drawing.Size(198, 31);
            this.btnLeftMenuFont.TabIndex = 0;
            this.btnLeftMenuFont.Text = "";
            this.btnLeftMenuFont.ThemeIconID = null;
            this.btnLeftMenuFont.UseVisualStyleBackColor = true;
            this.btnLeftMenuFont.Click += new System.EventHandler(this.btnLeftMenuFont_Click);
            // 
            // fontDialog1
            // 
            this.fontDialog1.AllowVerticalFonts = false;
            this.fontDialog1.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fontDialog1.MaxSize = 16;
            this.fontDialog1.MinSize = 8;
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.tpGeneral);
            this.tabSettings.Controls.Add(this.tpFonts);
            this.tabSettings.Controls.Add(this.tpGrid);
            this.tabSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSettings.Location = new System.Drawing.Point(0, 40);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.RightToLeftLayout = true;
            this.tabSettings.SelectedIndex = 0;
            this.tabSettings.Size = new System.Drawing.Size(631, 458);
            this.tabSettings.TabIndex = 5;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.tlpGeneral);
            this.tpGeneral.Location = new System.Drawing.Point(4, 25);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.Size = new System.Drawing.Size(623, 429);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "";
            // 
            // tpFonts
            // 
            this.tpFonts.Controls.Add(this.grpFonts);
            this.tpFonts.Location = new System.Drawing.Point(4, 25);
            this.tpFonts.Name = "tpFonts";
            this.tpFonts.Padding = new System.Windows.Forms.Padding(3);
            this.tpFonts.Size = new System.Drawing.Size(623, 429);
            this.tpFonts.TabIndex = 1;
            this.tpFonts.Text = "";
            // 
            // tpGrid
            // 
            this.tpGrid.Controls.Add(this.chkGridFontLightSetting);
            this.tpGrid.Controls.Add(this.pnlGridFonts);
            this.tpGrid.Controls.Add(this.pnlGridColors);
            this.tpGrid.Controls.Add(this.chkGridLightSetting);
            this.tpGrid.Controls.Add(this.dgvVahedShomaresh);
            this.tpGrid.Location = new System.Drawing.Point(4, 25);
            this.tpGrid.Name = "tpGrid";
            this.tpGrid.Padding = new System.Windows.Forms.Padding(3);
            this.tpGrid.Size = new System.Drawing.Size(623, 429);
            this.tpGrid.TabIndex = 2;
            this.tpGrid.Text = "";
            // 
            // chkGridFontLightSetting
            // 
            this.chkGridFontLightSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkGridFontLightSetting.Checked = true;
            this.chkGridFontLightSetting.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGridFontLightSetting.Location = new System.Drawing.Point(328, 166);
            this.chkGridFontLightSetting.Name = "chkGridFontLightSetting";
            this.chkGridFontLightSetting.Size = new System.Drawing.Size(286, 21);
            this.chkGridFontLightSetting.TabIndex = 28;
            this.chkGridFontLightSetting.Text = "";
            this.chkGridFontLightSetting.UseVisualStyleBackColor = true;
            this.chkGridFontLightSetting.CheckedChanged += new System.EventHandler(this.chkGridFontLightSetting_CheckedChanged);
            // 
            // pnlGridFonts
            // 
            this.pnlGridFonts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGridFonts.Controls.Add(this.btnColumnFont);
            this.pnlGridFonts.Controls.Add(this.btnRowFont);
            this.pnlGridFonts.Enabled = false;
            this.pnlGridFonts.Location = new System.Drawing.Point(6, 193);
            this.pnlGridFonts.Name = "pnlGridFonts";
            this.pnlGridFonts.Size = new System.Drawing.Size(611, 37);
            this.pnlGridFonts.TabIndex = 27;
            // 
            // btnColumnFont
            // 
            this.btnColumnFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnColumnFont.Location = new System.Drawing.Point(432, 3);
            this.btnColumnFont.Name = "btnColumnFont";
            this.btnColumnFont.Size = new System.Drawing.Size(176, 29);
            this.btnColumnFont.TabIndex = 25;
            this.btnColumnFont.Text = "";
            this.btnColumnFont.ThemeIconID = null;
            this.btnColumnFont.UseVisualStyleBackColor = true;
            this.btnColumnFont.Click += new System.EventHandler(this.btnColumnFont_Click);
            // 
            // btnRowFont
            // 
            this.btnRowFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRowFont.Location = new System.Drawing.Point(250, 3);
            this.btnRowFont.Name = "btnRowFont";
            this.btnRowFont.Size = new System.Drawing.Size(176, 29);
            this.btnRowFont.TabIndex = 26;
            this.btnRowFont.Text = "";
            this.btnRowFont.ThemeIconID = null;
            this.btnRowFont.UseVisualStyleBackColor = true;
            this.btnRowFont.Click += new System.EventHandler(this.btnRowFont_Click);
            // 
            // pnlGridColors
            // 
            this.pnlGridColors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGridColors.Controls.Add(this.btnAlternatingSelectBackColor);
            this.pnlGridColors.Controls.Add(this.btnAlternatingSelectForeColor);
            this.pnlGridColors.Controls.Add(this.btnAlternatingBackColor);
            this.pnlGridColors.Controls.Add(this.btnAlternatingForeColor);
            this.pnlGridColors.Controls.Add(this.btnSelectRowBackColor);
            this.pnlGridColors.Controls.Add(this.btnSelectRowForeColor);
            this.pnlGridColors.Controls.Add(this.btnRowBackColor);
            this.pnlGridColors.Controls.Add(this.btnRowForecolor);
            this.pnlGridColors.Controls.Add(this.btnHeaderBackColor);
            this.pnlGridColors.Controls.Add(this.btnHeaderForecolor);
            this.pnlGridColors.Enabled = false;
            this.pnlGridColors.Location = new System.Drawing.Point(6, 33);
            this.pnlGridColors.Name = "pnlGridColors";
            this.pnlGridColors.Size = new System.Drawing.Size(611, 127);
            this.pnlGridColors.TabIndex = 17;
            // 
            // btnAlternatingSelectBackColor
            // 
            this.btnAlternatingSelectBackColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlternatingSelectBackColor.Location = new System.Drawing.Point(32, 3);
            this.btnAlternatingSelectBackColor.Name = "btnAlternatingSelectBackColor";
            this.btnAlternatingSelectBackColor.Size = new System.Drawing.Size(208, 25);
            this.btnAlternatingSelectBackColor.TabIndex = 23;
            this.btnAlternatingSelectBackColor.Text = "";
            this.btnAlternatingSelectBackColor.ThemeIconID = null;
            this.btnAlternatingSelectBackColor.UseVisualStyleBackColor = true;
            this.btnAlternatingSelectBackColor.Visible = false;
            this.btnAlternatingSelectBackColor.Click += new System.EventHandler(this.btnAlternatingSelectBackColor_Click);
            // 
            // btnAlternatingSelectForeColor
            // 
            this.btnAlternatingSelectForeColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlternatingSelectForeColor.Location = new System.Drawing.Point(32, 34);
            this.btnAlternatingSelectForeColor.Name = "btnAlternatingSelectForeColor";
            this.btnAlternatingSelectForeColor.Size = new System.Drawing.Size(208, 25);
            this.btnAlternatingSelectForeColor.TabIndex = 24;
            this.btnAlternatingSelectForeColor.Text = "";
            this.btnAlternatingSelectForeColor.ThemeIconID = null;
            this.btnAlternatingSelectForeColor.UseVisualStyleBackColor = true;
            this.btnAlternatingSelectForeColor.Visible = false;
            this.btnAlternatingSelectForeColor.Click += new System.EventHandler(this.btnAlternatingSelectForeColor_Click);
            // 
            // btnAlternatingBackColor
            // 
            this.btnAlternatingBackColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlternatingBackColor.Location = new System.Drawing.Point(246, 65);
            this.btnAlternatingBackColor.Name = "btnAlternatingBackColor";
            this.btnAlternatingBackColor.Size = new System.Drawing.Size(202, 25);
            this.btnAlternatingBackColor.TabIndex = 21;
            this.btnAlternatingBackColor.Text = "";
            this.btnAlternatingBackColor.ThemeIconID = null;
            this.btnAlternatingBackColor.UseVisualStyleBackColor = true;
            this.btnAlternatingBackColor.Click += new System.EventHandler(this.btnAlternatingBackColor_Click);
            // 
            // btnAlternatingForeColor
            // 
            this.btnAlternatingForeColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlternatingForeColor.Location = new System.Drawing.Point(246, 96);
            this.btnAlternatingForeColor.Name = "btnAlternatingForeColor";
            this.btnAlternatingForeColor.Size = new System.Drawing.Size(202, 25);
            this.btnAlternatingForeColor.TabIndex = 22;
            this.btnAlternatingForeColor.Text = "";
            this.btnAlternatingForeColor.ThemeIconID = null;
            this.btnAlternatingForeColor.UseVisualStyleBackColor = true;
            this.btnAlternatingForeColor.Click += new System.EventHandler(this.btnAlternatingForeColor_Click);
            // 
            // btnSelectRowBackColor
            // 
            this.btnSelectRowBackColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectRowBackColor.Location = new System.Drawing.Point(246, 3);
            this.btnSelectRowBackColor.Name = "btnSelectRowBackColor";
            this.btnSelectRowBackColor.Size = new System.Drawing.Size(202, 25);
            this.btnSelectRowBackColor.TabIndex = 19;
            this.btnSelectRowBackColor.Text = "";
            this.btnSelectRowBackColor.ThemeIconID = null;
            this.btnSelectRowBackColor.UseVisualStyleBackColor = true;
            this.btnSelectRowBackColor.Visible = false;
            this.btnSelectRowBackColor.Click += new System.EventHandler(this.btnSelectRowBackColor_Click);
            // 
            // btnSelectRowForeColor
            // 
            this.btnSelectRowForeColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectRowForeColor.Location = new System.Drawing.Point(246, 34);
            this.btnSelectRowForeColor.Name = "btnSelectRowForeColor";
            this.btnSelectRowForeColor.Size = new System.Drawing.Size(202, 25);
            this.btnSelectRowForeColor.TabIndex = 20;
            this.btnSelectRowForeColor.Text = "";
            this.btnSelectRowForeColor.ThemeIconID = null;
            this.btnSelectRowForeColor.UseVisualStyleBackColor = true;
            this.btnSelectRowForeColor.Visible = false;
            this.btnSelectRowForeColor.Click += new System.EventHandler(this.btnSelectRowForeColor_Click);
            // 
            // btnRowBackColor
            // 
            this.btnRowBackColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRowBackColor.Location = new System.Drawing.Point(454, 65);
            this.btnRowBackColor.Name = "btnRowBackColor";
            this.btnRowBackColor.Size = new System.Drawing.Size(154, 25);
            this.btnRowBackColor.TabIndex = 17;
            this.btnRowBackColor.Text = "";
            this.btnRowBackColor.ThemeIconID = null;
            this.btnRowBackColor.UseVisualStyleBackColor = true;
            this.btnRowBackColor.Click += new System.EventHandler(this.btnRowBackColor_Click);
            // 
            // btnRowForecolor
            // 
            this.btnRowForecolor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRowForecolor.Location = new System.Drawing.Point(454, 96);
            this.btnRowForecolor.Name = "btnRowForecolor";
            this.btnRowForecolor.Size = new System.Drawing.Size(154, 25);
            this.btnRowForecolor.TabIndex = 18;
            this.btnRowForecolor.Text = "";
            this.btnRowForecolor.ThemeIconID = null;
            this.btnRowForecolor.UseVisualStyleBackColor = true;
            this.btnRowForecolor.Click += new System.EventHandler(this.btnRowForecolor_Click);
            // 
            // btnHeaderBackColor
            // 
            this.btnHeaderBackColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHeaderBackColor.Location = new System.Drawing.Point(454, 3);
            this.btnHeaderBackColor.Name = "btnHeaderBackColor";
            this.btnHeaderBackColor.Size = new System.Drawing.Size(154, 25);
            this.btnHeaderBackColor.TabIndex = 15;
            this.btnHeaderBackColor.Text = "";
            this.btnHeaderBackColor.ThemeIconID = null;
            this.btnHeaderBackColor.UseVisualStyleBackColor = true;
            this.btnHeaderBackColor.Click += new System.EventHandler(this.btnHeaderBackColor_Click);
            // 
            // btnHeaderForecolor
            // 
            this.btnHeaderForecolor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHeaderForecolor.Location = new System.Drawing.Point(454, 34);
            this.btnHeaderForecolor.Name = "btnHeaderForecolor";
            this.btnHeaderForecolor.Size = new System.Drawing.Size(154, 25);
            this.btnHeaderForecolor.TabIndex = 16;
            this.btnHeaderForecolor.Text = "";
            this.btnHeaderForecolor.ThemeIconID = null;
            this.btnHeaderForecolor.UseVisualStyleBackColor = true;
            this.btnHeaderForecolor.Click += new System.EventHandler(this.btnHeaderForecolor_Click);
            // 
            // chkGridLightSetting
            // 
            this.chkGridLightSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkGridLightSetting.Checked = true;
            this.chkGridLightSetting.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGridLightSetting.Location = new System.Drawing.Point(328, 6);
            this.chkGridLightSetting.Name = "chkGridLightSetting";
            this.chkGridLightSetting.Size = new System.Drawing.Size(289, 21);
            this.chkGridLightSetting.TabIndex = 14;
            this.chkGridLightSetting.Text = "";
            this.chkGridLightSetting.UseVisualStyleBackColor = true;
            this.chkGridLightSetting.CheckedChanged += new System.EventHandler(this.chkGridLightSetting_CheckedChanged);
            // 
            // dgvVahedShomaresh
            // 
            this.dgvVahedShomaresh.AllowUserToAddRows = false;
            this.dgvVahedShomaresh.AllowUserToDeleteRows = false;
            this.dgvVahedShomaresh.AllowUserToResizeRows = false;
            this.dgvVahedShomaresh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvVahedShomaresh.BackgroundColor = System.Drawing.Color.LightYellow;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVahedShomaresh.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvVahedShomaresh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVahedShomaresh.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvVahedShomaresh.Location = new System.Drawing.Point(6, 236);
            this.dgvVahedShomaresh.Name = "dgvVahedShomaresh";
            this.dgvVahedShomaresh.QuickSearchField = "";
            this.dgvVahedShomaresh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVahedShomaresh.Size = new System.Drawing.Size(614, 165);
            this.dgvVahedShomaresh.StandardTab = true;
            this.dgvVahedShomaresh.TabIndex = 13;
            // 
            // cdColors
            // 
            this.cdColors.AnyColor = true;
            this.cdColors.FullOpen = true;
            // 
            // dlgFormFoulder
            // 
            this.dlgFormFoulder.ShowNewFolderButton = false;
            // 
            // dlgSaveBrouse
            // 
            this.dlgSaveBrouse.Filter = "";
            this.dlgSaveBrouse.RestoreDirectory = true;
            this.dlgSaveBrouse.SupportMultiDottedExtensions = true;
            this.dlgSaveBrouse.Title = "";
            // 
            // ucUserSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabSettings);
            this.Controls.Add(this.pnlTitle);
            this.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "ucUserSettings";
            this.Size = new System.Drawing.Size(631, 498);
            this.Load += new System.EventHandler(this.ucUserSettings_Load);
            this.pnlTitle.ResumeLayout(false);
            this.tlpGeneral.ResumeLayout(false);
            this.grpUiMode.ResumeLayout(false);
            this.pnlClassic.ResumeLayout(false);
            this.pnlOriginalStyle.ResumeLayout(false);
            this.pnlBlendGlass.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPadding)).EndInit();
            this.pnlModern.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctBackColor1)).EndInit();
            this.pnlUiMode.ResumeLayout(false);
            this.grpFocus.ResumeLayout(false);
            this.grpFocus.PerformLayout();
            this.grpStickyForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicBackGroundShow)).EndInit();
            this.grpFonts.ResumeLayout(false);
            this.grpFonts.PerformLayout();
            this.tabSettings.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpFonts.ResumeLayout(false);
            this.tpGrid.ResumeLayout(false);
            this.pnlGridFonts.ResumeLayout(false);
            this.pnlGridColors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVahedShomaresh)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TableLayoutPanel tlpGeneral;
        private System.Windows.Forms.GroupBox grpUiMode;
        private ALSARIA.Controls.sRadioButton rdModern;
        private ALSARIA.Controls.sRadioButton rdClassic;
        private ALSARIA.Controls.sCheckBox chkMoreInfo;
        private ALSARIA.Controls.sCheckBox chkClearText;
        private System.Windows.Forms.GroupBox grpFocus;
        private ALSARIA.Controls.sRadioButton rdGridFocus;
        private ALSARIA.Controls.sRadioButton rdFocusCurser;
        private System.Windows.Forms.Label lblFocus;
        private System.Windows.Forms.GroupBox grpFonts;
        private ALSARIA.Controls.sTextBox txtFormsName;
        private ALSARIA.Controls.sTextBox txtMainFormMenu;
        private ALSARIA.Controls.sButton btnSubMenu;
        private System.Windows.Forms.Label lblFormLabel;
        private System.Windows.Forms.Label lblFormTitle;
        private System.Windows.Forms.Label lblLeftMenu;
        private ALSARIA.Controls.sCheckBox chkSubMenuDefault;
        private ALSARIA.Controls.sCheckBox chkMainFormMenuDefault;
        private ALSARIA.Controls.sCheckBox chkFormsNameDefault;
        private ALSARIA.Controls.sCheckBox chkFormLabelDefault;
        private ALSARIA.Controls.sCheckBox chkFormTitleDefault;
        private ALSARIA.Controls.sCheckBox chkLeftMenuDefault;
        private ALSARIA.Controls.sButton btnFormLabelFont;
        private ALSARIA.Controls.sButton btnFormTitleFont;
        private ALSARIA.Controls.sButton btnSubMenuFont;
        private ALSARIA.Controls.sButton btnMainFormMenuFont;
        private ALSARIA.Controls.sButton btnFormsNameFont;
        private ALSARIA.Controls.sButton btnLeftMenuFont;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.TabControl tabSettings;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.TabPage tpFonts;
        private System.Windows.Forms.TabPage tpGrid;
        private ALSARIA.Controls.sDataGrid dgvVahedShomaresh;
        private ALSARIA.Controls.sCheckBox chkGridLightSetting;
        private ALSARIA.Controls.sButton btnHeaderBackColor;
        private System.Windows.Forms.Panel pnlGridColors;
        private ALSARIA.Controls.sButton btnAlternatingSelectBackColor;
        private ALSARIA.Controls.sButton btnAlternatingSelectForeColor;
        private ALSARIA.Controls.sButton btnAlternatingBackColor;
        private ALSARIA.Controls.sButton btnAlternatingForeColor;
        private ALSARIA.Controls.sButton btnSelectRowBackColor;
        private ALSARIA.Controls.sButton btnSelectRowForeColor;
        private ALSARIA.Controls.sButton btnRowBackColor;
        private ALSARIA.Controls.sButton btnRowForecolor;
        private ALSARIA.Controls.sButton btnHeaderForecolor;
        private ALSARIA.Controls.sCheckBox chkGridFontLightSetting;
        private System.Windows.Forms.Panel pnlGridFonts;
        private ALSARIA.Controls.sButton btnColumnFont;
        private ALSARIA.Controls.sButton btnRowFont;
        private System.Windows.Forms.ColorDialog cdColors;
        private System.Windows.Forms.GroupBox grpStickyForm;
        private System.Windows.Forms.PictureBox PicBackGroundShow;
        private ALSARIA.Controls.sButton btnStickyColor;
        private ALSARIA.Controls.sCheckBox chkEnableStickyForms;
        private System.Windows.Forms.Panel pnlClassic;
        private ALSARIA.Controls.sRadioButton rdAeroGlass;
        private ALSARIA.Controls.sRadioButton rdGlassy;
        private System.Windows.Forms.Panel pnlModern;
        private ALSARIA.Controls.sButton btnPanelColor1;
        private System.Windows.Forms.PictureBox pctBackColor1;
        private System.Windows.Forms.Panel pnlUiMode;
        private ALSARIA.Controls.sButton btnBrowse;
        private ALSARIA.Controls.sRadioButton rdBlendGlass;
        private ALSARIA.Controls.sRadioButton rdOriginal;
        private ALSARIA.Controls.sButton btnBrowse1;
        private System.Windows.Forms.Label lblRowSpace;
        private System.Windows.Forms.Label lblRowSpaceUnit;
        private System.Windows.Forms.NumericUpDown numPadding;
        private System.Windows.Forms.Panel pnlOriginalStyle;
        private System.Windows.Forms.ComboBox cmbOriginalStyle;
        private System.Windows.Forms.Label lblOriginalStyle;
        private System.Windows.Forms.Panel pnlBlendGlass;
        private System.Windows.Forms.Label lblNeedSpeed;
        private System.Windows.Forms.FolderBrowserDialog dlgFormFoulder;
        private System.Windows.Forms.OpenFileDialog dlgSaveBrouse;
    }
}
