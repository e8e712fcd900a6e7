namespace ALSARIA.Finance.CorporateAccounting
{
    partial class frmSanadAdd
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSanadAdd));
            this.btnPrint = new ALSARIA.Controls.sButton();
            this.btnPrintThermal = new ALSARIA.Controls.sButton();
            this.btnSetting = new ALSARIA.Controls.sButton();
            this.btnClose = new ALSARIA.Controls.sButton();
            this.btnSave = new ALSARIA.Controls.sButton();
            this.lblDescription = new System.Windows.Forms.Label();
            this.ucText = new ALSARIA.Controls.sTextBox();
            this.btnDeleteRow = new ALSARIA.Controls.sButton();
            this.btnEditRow = new ALSARIA.Controls.sButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnAddRow = new ALSARIA.Controls.sButton();
            this.btnUpRow = new ALSARIA.Controls.sButton();
            this.btnDownRow = new ALSARIA.Controls.sButton();
            this.btnCopyRow = new ALSARIA.Controls.sButton();
            this.btnPasteRow = new ALSARIA.Controls.sButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.UsToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.sPanelTop1 = new ALSARIA.Controls.sPanelTop();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucGridJanus1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucVoucherSubject = new ALSARIA.UserControls.ucVoucherSubjectProperty();
            this.TrackingCode = new ALSARIA.UserControls.ucTrackingCode();
            this.ucVaziatSanad = new ALSARIA.UserControls.ucVaziatSanadProperty();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnRefresh = new ALSARIA.Controls.sButton();
            this.ucAutoCode1 = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.ucAutoDate = new ALSARIA.UserControls.ucAutoDateProperty();
            this.ucMarjaAkhzSanad = new ALSARIA.UserControls.ucMarjaAkhzSanadProperty();
            this.ucKarbarSabtKonandeh = new ALSARIA.UserControls.ucKarbarSabtKonandehProperty();
            this.ucFinance_Cycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.Organization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucNoeSanad = new ALSARIA.UserControls.ucNoeSanadProperty();
            this.tableLayoutPanel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.sPanelTop1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.AutoSize = true;
            this.btnPrint.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Location = new System.Drawing.Point(289, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnPrint.Size = new System.Drawing.Size(117, 31);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.ThemeIconID = null;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintThermal
            // 
            this.btnPrintThermal.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnPrintThermal.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintThermal.Image")));
            this.btnPrintThermal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintThermal.Location = new System.Drawing.Point(192, 3);
            this.btnPrintThermal.Name = "btnPrintThermal";
            this.btnPrintThermal.Size = new System.Drawing.Size(93, 30);
            this.btnPrintThermal.TabIndex = 2;
            this.btnPrintThermal.Tag = "";
            this.btnPrintThermal.Text = "";
            this.btnPrintThermal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintThermal.ThemeIconID = "";
            this.btnPrintThermal.UseVisualStyleBackColor = true;
            this.btnPrintThermal.Click += new System.EventHandler(this.btnPrintThermal_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetting.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnSetting.Image")));
            this.btnSetting.Location = new System.Drawing.Point(738, 3);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(34, 31);
            this.btnSetting.TabIndex = 4;
            this.btnSetting.Tag = "";
            this.btnSetting.ThemeIconID = "";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.Location = new System.Drawing.Point(6, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(79, 30);
            this.btnClose.TabIndex = 1;
            this.btnClose.Tag = "";
            this.btnClose.Text = "";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ThemeIconID = null;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(89, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(97, 30);
            this.btnSave.TabIndex = 0;
            this.btnSave.Tag = "";
            this.btnSave.Text = "";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.ThemeIconID = null;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoEllipsis = true;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(687, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(94, 28);
            this.lblDescription.TabIndex = 18;
            this.lblDescription.Tag = "";
            this.lblDescription.Text = "";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucText
            // 
            this.ucText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucText.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucText.HelpIndex = null;
            this.ucText.Location = new System.Drawing.Point(1, 1);
            this.ucText.Margin = new System.Windows.Forms.Padding(1);
            this.ucText.MaxLength = 200;
            this.ucText.Multiline = true;
            this.ucText.Name = "ucText";
            this.ucText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucText.Size = new System.Drawing.Size(682, 26);
            this.ucText.TabIndex = 3;
            this.ucText.Tag = "";
            this.ucText.WaterMark = "";
            this.ucText.TextChanged += new System.EventHandler(this.None_TextChanged);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteRow.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnDeleteRow.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteRow.Image")));
            this.btnDeleteRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteRow.Location = new System.Drawing.Point(267, 1);
            this.btnDeleteRow.Margin = new System.Windows.Forms.Padding(1);
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(26, 26);
            this.btnDeleteRow.TabIndex = 2;
            this.btnDeleteRow.TabStop = false;
            this.btnDeleteRow.Tag = "";
            this.btnDeleteRow.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnDeleteRow.ThemeIconID = "";
            this.toolTip1.SetToolTip(this.btnDeleteRow, "");
            this.btnDeleteRow.UseVisualStyleBackColor = true;
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // btnEditRow
            // 
            this.btnEditRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditRow.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnEditRow.Image = ((System.Drawing.Image)(resources.GetObject("btnEditRow.Image")));
            this.btnEditRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditRow.Location = new System.Drawing.Point(295, 1);
            this.btnEditRow.Margin = new System.Windows.Forms.Padding(1);
            this.btnEditRow.Name = "btnEditRow";
            this.btnEditRow.Size = new System.Drawing.Size(26, 26);
            this.btnEditRow.TabIndex = 1;
            this.btnEditRow.TabStop = false;
            this.btnEditRow.Tag = "";
            this.btnEditRow.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnEditRow.ThemeIconID = "";
            this.toolTip1.SetToolTip(this.btnEditRow, "");
            this.btnEditRow.UseVisualStyleBackColor = true;
            this.btnEditRow.Click += new System.EventHandler(this.btnEditRow_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 3);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.ucText, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblDescription, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 474);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(784, 28);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // btnAddRow
            // 
            this.btnAddRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddRow.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnAddRow.Image = ((System.Drawing.Image)(resources.GetObject("btnAddRow.Image")));
            this.btnAddRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddRow.Location = new System.Drawing.Point(323, 1);
            this.btnAddRow.Margin = new System.Windows.Forms.Padding(1);
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(26, 26);
            this.btnAddRow.TabIndex = 0;
            this.btnAddRow.TabStop = false;
            this.btnAddRow.Tag = "";
            this.btnAddRow.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnAddRow.ThemeIconID = "";
            this.toolTip1.SetToolTip(this.btnAddRow, "");
            this.btnAddRow.UseVisualStyleBackColor = true;
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // btnUpRow
            // 
            this.btnUpRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpRow.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnUpRow.Image = ((System.Drawing.Image)(resources.GetObject("btnUpRow.Image")));
            this.btnUpRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpRow.Location = new System.Drawing.Point(119, 1);
            this.btnUpRow.Margin = new System.Windows.Forms.Padding(1);
            this.btnUpRow.Name = "btnUpRow";
            this.btnUpRow.Size = new System.Drawing.Size(26, 26);
            this.btnUpRow.TabIndex = 0;
            this.btnUpRow.TabStop = false;
            this.btnUpRow.Tag = "";
            this.btnUpRow.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnUpRow.ThemeIconID = "";
            this.toolTip1.SetToolTip(this.btnUpRow, "");
            this.btnUpRow.UseVisualStyleBackColor = true;
            this.btnUpRow.Click += new System.EventHandler(this.btnUpRow_Click);
            // 
            // btnDownRow
            // 
            this.btnDownRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDownRow.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnDownRow.Image = ((System.Drawing.Image)(resources.GetObject("btnDownRow.Image")));
            this.btnDownRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDownRow.Location = new System.Drawing.Point(91, 1);
            this.btnDownRow.Margin = new System.Windows.Forms.Padding(1);
            this.btnDownRow.Name = "btnDownRow";
            this.btnDownRow.Size = new System.Drawing.Size(26, 26);
            this.btnDownRow.TabIndex = 0;
            this.btnDownRow.TabStop = false;
            this.btnDownRow.Tag = "";
            this.btnDownRow.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnDownRow.ThemeIconID = "";
            this.toolTip1.SetToolTip(this.btnDownRow, "");
            this.btnDownRow.UseVisualStyleBackColor = true;
            this.btnDownRow.Click += new System.EventHandler(this.btnDownRow_Click);
            // 
            // btnCopyRow
            // 
            this.btnCopyRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopyRow.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnCopyRow.Image = ((System.Drawing.Image)(resources.GetObject("btnCopyRow.Image")));
            this.btnCopyRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopyRow.Location = new System.Drawing.Point(63, 1);
            this.btnCopyRow.Margin = new System.Windows.Forms.Padding(1);
            this.btnCopyRow.Name = "btnCopyRow";
            this.btnCopyRow.Size = new System.Drawing.Size(26, 26);
            this.btnCopyRow.TabIndex = 0;
            this.btnCopyRow.TabStop = false;
            this.btnCopyRow.Tag = "";
            this.btnCopyRow.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnCopyRow.ThemeIconID = "";
            this.toolTip1.SetToolTip(this.btnCopyRow, "");
            this.btnCopyRow.UseVisualStyleBackColor = true;
            this.btnCopyRow.Click += new System.EventHandler(this.btnCopyRow_Click);
            // 
            // btnPasteRow
            // 
            this.btnPasteRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPasteRow.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnPasteRow.Image = ((System.Drawing.Image)(resources.GetObject("btnPasteRow.Image")));
            this.btnPasteRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPasteRow.Location = new System.Drawing.Point(35, 1);
            this.btnPasteRow.Margin = new System.Windows.Forms.Padding(1);
            this.btnPasteRow.Name = "btnPasteRow";
            this.btnPasteRow.Size = new System.Drawing.Size(26, 26);
            this.btnPasteRow.TabIndex = 0;
            this.btnPasteRow.TabStop = false;
            this.btnPasteRow.Tag = "";
            this.btnPasteRow.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnPasteRow.ThemeIconID = "";
            this.toolTip1.SetToolTip(this.btnPasteRow, "");
            this.btnPasteRow.UseVisualStyleBackColor = true;
            this.btnPasteRow.Click += new System.EventHandler(this.btnPast_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UsToolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 540);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(784, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 23;
            // 
            // UsToolStripStatusLabel1
            // 
            this.UsToolStripStatusLabel1.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.UsToolStripStatusLabel1.Name = "UsToolStripStatusLabel1";
            this.UsToolStripStatusLabel1.Size = new System.Drawing.Size(769, 17);
            this.UsToolStripStatusLabel1.Spring = true;
            this.UsToolStripStatusLabel1.Text = "";
            // 
            // sPanelTop1
            // 
            this.sPanelTop1.Controls.Add(this.btnPrint);
            this.sPanelTop1.Controls.Add(this.btnPrintThermal);
            this.sPanelTop1.Controls.Add(this.btnSetting);
            this.sPanelTop1.Controls.Add(this.btnClose);
            this.sPanelTop1.Controls.Add(this.btnSave);
            this.sPanelTop1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sPanelTop1.Location = new System.Drawing.Point(0, 502);
            this.sPanelTop1.Name = "sPanelTop1";
            this.sPanelTop1.Size = new System.Drawing.Size(784, 38);
            this.sPanelTop1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanus1, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.ucVoucherSubject, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.TrackingCode, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucVaziatSanad, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCode1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucAutoDate, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucMarjaAkhzSanad, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucKarbarSabtKonandeh, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_Cycle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Organization, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucNoeSanad, 2, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(784, 502);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucGridJanus1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanus1, 3);
            this.ucGridJanus1.DataSource = null;
            this.ucGridJanus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanus1.Location = new System.Drawing.Point(4, 177);
            this.ucGridJanus1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGridJanus1.Name = "ucGridJanus1";
            this.ucGridJanus1.NextControlForSendingFocuse = null;
            this.ucGridJanus1.PrintSettings = null;
            this.ucGridJanus1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanus1.ShowColumnHeader = true;
            this.ucGridJanus1.ShowFilterBar = true;
            this.ucGridJanus1.ShowGroupBox = true;
            this.ucGridJanus1.ShowGroupTotal = true;
            this.ucGridJanus1.ShowLblSelectAll = false;
            this.ucGridJanus1.ShowRowHeader = true;
            this.ucGridJanus1.ShowToolBar = true;
            this.ucGridJanus1.ShowTotalRow = true;
            this.ucGridJanus1.Size = new System.Drawing.Size(776, 294);
            this.ucGridJanus1.TabIndex = 21;
            // 
            // ucVoucherSubject
            // 
            this.ucVoucherSubject.btnText = "";
            this.ucVoucherSubject.ChangedVoucherSubject = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucVoucherSubject, 2);
            this.ucVoucherSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucVoucherSubject.LabelText = "";
            this.ucVoucherSubject.lblText = "";
            this.ucVoucherSubject.Location = new System.Drawing.Point(351, 119);
            this.ucVoucherSubject.lstColumnsSize = new int[] {
        100,
        100,
        50};
            this.ucVoucherSubject.Margin = new System.Windows.Forms.Padding(1);
            this.ucVoucherSubject.MyVoucherSubject = null;
            this.ucVoucherSubject.Name = "ucVoucherSubject";
            this.ucVoucherSubject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucVoucherSubject.Size = new System.Drawing.Size(432, 26);
            this.ucVoucherSubject.TabIndex = 20;
            this.ucVoucherSubject.txtText = "";
            this.ucVoucherSubject.txtWaterMarkText = "";
            // 
            // TrackingCode
            // 
            this.TrackingCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TrackingCode.Location = new System.Drawing.Point(1, 7);
            this.TrackingCode.lstColumnsSize = new int[] {
        120};
            this.TrackingCode.Margin = new System.Windows.Forms.Padding(1);
            this.TrackingCode.Mat_ID = ((long)(0));
            this.TrackingCode.Name = "TrackingCode";
            this.TrackingCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TrackingCode.Size = new System.Drawing.Size(348, 26);
            this.TrackingCode.TabIndex = 19;
            this.TrackingCode.txtText = "";
            // 
            // ucVaziatSanad
            // 
            this.ucVaziatSanad.AddBlankRow = false;
            this.ucVaziatSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucVaziatSanad.Enabled = false;
            this.ucVaziatSanad.LableText = "";
            this.ucVaziatSanad.Location = new System.Drawing.Point(1, 91);
            this.ucVaziatSanad.lstColumnsSize = new int[] {
        120};
            this.ucVaziatSanad.Margin = new System.Windows.Forms.Padding(1);
            this.ucVaziatSanad.Name = "ucVaziatSanad";
            this.ucVaziatSanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucVaziatSanad.Size = new System.Drawing.Size(348, 26);
            this.ucVaziatSanad.TabIndex = 18;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 9;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.btnAddRow, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnEditRow, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnDeleteRow, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnRefresh, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnUpRow, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnDownRow, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnCopyRow, 6, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnPasteRow, 7, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(434, 146);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(350, 28);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRefresh.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new System.Drawing.Point(147, 1);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(1);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(118, 26);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Tag = "";
            this.btnRefresh.Text = "";
            this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefresh.ThemeIconID = "";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // ucAutoCode1
            // 
            ((ALSARIA.Controls.ucBase)this.ucAutoCode1).Changed = false;
            this.ucAutoCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCode1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAutoCode1.LabelText = "";
            this.ucAutoCode1.Location = new System.Drawing.Point(435, 63);
            this.ucAutoCode1.lstColumnsSize = new int[] {
        100,
        150,
        100};
            this.ucAutoCode1.Margin = new System.Windows.Forms.Padding(1);
            this.ucAutoCode1.Name = "ucAutoCode1";
            this.ucAutoCode1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCode1.ShowDeleteButton = false;
            this.ucAutoCode1.ShowEditButton = false;
            this.ucAutoCode1.Size = new System.Drawing.Size(348, 26);
            this.ucAutoCode1.TabIndex = 0;
            this.ucAutoCode1.txtText = "";
            this.ucAutoCode1.txtWaterMarkText = "";
            // 
            // ucAutoDate
            // 
            this.ucAutoDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoDate.LabelText = "";
            this.ucAutoDate.Location = new System.Drawing.Point(435, 91);
            this.ucAutoDate.lstColumnsSize = new int[] {
        100,
        150,
        100};
            this.ucAutoDate.Margin = new System.Windows.Forms.Padding(1);
            this.ucAutoDate.Name = "ucAutoDate";
            this.ucAutoDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoDate.Size = new System.Drawing.Size(348, 26);
            this.ucAutoDate.TabIndex = 1;
            // 
            // ucMarjaAkhzSanad
            // 
            this.ucMarjaAkhzSanad.AddBlankRow = false;
            this.ucMarjaAkhzSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMarjaAkhzSanad.Enabled = false;
            this.ucMarjaAkhzSanad.LableText = "";
            this.ucMarjaAkhzSanad.Location = new System.Drawing.Point(0, 62);
            this.ucMarjaAkhzSanad.lstColumnsSize = new int[] {
        120};
            this.ucMarjaAkhzSanad.Margin = new System.Windows.Forms.Padding(0);
            this.ucMarjaAkhzSanad.Name = "ucMarjaAkhzSanad";
            this.ucMarjaAkhzSanad.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ucMarjaAkhzSanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucMarjaAkhzSanad.Size = new System.Drawing.Size(350, 28);
            this.ucMarjaAkhzSanad.TabIndex = 7;
            // 
            // ucKarbarSabtKonandeh
            // 
            this.ucKarbarSabtKonandeh.CodeKarbar = 0;
            this.ucKarbarSabtKonandeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKarbarSabtKonandeh.Location = new System.Drawing.Point(1, 35);
            this.ucKarbarSabtKonandeh.lstColumnsSize = new int[] {
        120};
            this.ucKarbarSabtKonandeh.Margin = new System.Windows.Forms.Padding(1);
            this.ucKarbarSabtKonandeh.Name = "ucKarbarSabtKonandeh";
            this.ucKarbarSabtKonandeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKarbarSabtKonandeh.Size = new System.Drawing.Size(348, 26);
            this.ucKarbarSabtKonandeh.TabIndex = 8;
            this.ucKarbarSabtKonandeh.TabStop = false;
            this.ucKarbarSabtKonandeh.txtText = "";
            // 
            // ucFinance_Cycle
            // 
            this.ucFinance_Cycle.AddBlankRow = false;
            this.ucFinance_Cycle.DisplayMember = "";
            this.ucFinance_Cycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_Cycle.LableText = "";
            this.ucFinance_Cycle.Location = new System.Drawing.Point(434, 6);
            this.ucFinance_Cycle.lstColumnsSize = new int[] {
        100};
            this.ucFinance_Cycle.Margin = new System.Windows.Forms.Padding(0);
            this.ucFinance_Cycle.Name = "ucFinance_Cycle";
            this.ucFinance_Cycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_Cycle.SelectedValue = null;
            this.ucFinance_Cycle.SelectedYear = null;
            this.ucFinance_Cycle.Size = new System.Drawing.Size(350, 28);
            this.ucFinance_Cycle.TabIndex = 10;
            // 
            // Organization
            // 
            this.Organization.AddBlankRow = false;
            this.Organization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Organization.LableText = "";
            this.Organization.Location = new System.Drawing.Point(434, 34);
            this.Organization.lstColumnsSize = new int[] {
        100};
            this.Organization.Margin = new System.Windows.Forms.Padding(0);
            this.Organization.Name = "Organization";
            this.Organization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Organization.SelectedOrganization = null;
            this.Organization.SelectedValue = null;
            this.Organization.Size = new System.Drawing.Size(350, 28);
            this.Organization.TabIndex = 11;
            // 
            // ucNoeSanad
            // 
            this.ucNoeSanad.AddBlankRow = false;
            this.ucNoeSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucNoeSanad.Enabled = false;
            this.ucNoeSanad.LableText = "";
            this.ucNoeSanad.Location = new System.Drawing.Point(1, 119);
            this.ucNoeSanad.lstColumnsSize = new int[] {
        120};
            this.ucNoeSanad.Margin = new System.Windows.Forms.Padding(1);
            this.ucNoeSanad.Name = "ucNoeSanad";
            this.ucNoeSanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucNoeSanad.Size = new System.Drawing.Size(348, 26);
            this.ucNoeSanad.TabIndex = 2;
            this.ucNoeSanad.TabStop = false;
            // 
            // frmSanadAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.sPanelTop1);
            this.Controls.Add(this.statusStrip1);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmSanadAdd";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmSanadAdd_Load);
            this.Shown += new System.EventHandler(this.frmSanadAdd_Shown_1);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSanadAdd_KeyDown);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.sPanelTop1.ResumeLayout(false);
            this.sPanelTop1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ALSARIA.Controls.sButton btnPrint;
        private ALSARIA.Controls.sButton btnPrintThermal;
        private ALSARIA.Controls.sButton btnSetting;
        private ALSARIA.Controls.sButton btnClose;
        private ALSARIA.Controls.sButton btnSave;
        private System.Windows.Forms.Label lblDescription;
        private ALSARIA.Controls.sTextBox ucText;
        private ALSARIA.Controls.sButton btnDeleteRow;
        private ALSARIA.Controls.sButton btnEditRow;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel UsToolStripStatusLabel1;
        private ALSARIA.Controls.sPanelTop sPanelTop1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private ALSARIA.Controls.sButton btnAddRow;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCode1;
        private ALSARIA.UserControls.ucAutoDateProperty ucAutoDate;
        private ALSARIA.UserControls.ucMarjaAkhzSanadProperty ucMarjaAkhzSanad;
        private ALSARIA.UserControls.ucKarbarSabtKonandehProperty ucKarbarSabtKonandeh;
        private ALSARIA.UserControls.ucNoeSanadProperty ucNoeSanad;
        private ALSARIA.Controls.sButton btnRefresh;
        private ALSARIA.Controls.sButton btnUpRow;
        private ALSARIA.Controls.sButton btnDownRow;
        private ALSARIA.Controls.sButton btnCopyRow;
        private ALSARIA.Controls.sButton btnPasteRow;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_Cycle;
        private ALSARIA.UserControls.ucOrganizationProperty Organization;
        public ALSARIA.UserControls.ucVaziatSanadProperty ucVaziatSanad;
        private ALSARIA.UserControls.ucTrackingCode TrackingCode;
        private ALSARIA.UserControls.ucVoucherSubjectProperty ucVoucherSubject;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanus1;
    }
}
