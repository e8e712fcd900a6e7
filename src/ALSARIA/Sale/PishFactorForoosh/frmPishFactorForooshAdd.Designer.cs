namespace ALSARIA.Sale.PishFactorForoosh
{
    public partial class frmPishFactorForooshAdd : ALSARIA.Controls.frmBaseNew
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager manager =
                new System.ComponentModel.ComponentResourceManager(typeof(frmPishFactorForooshAdd));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exportToExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToFinancialFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new ALSARIA.Controls.sPanelKeys();
            this.btnSecond = new ALSARIA.Controls.sButton();
            this.btnExitFactor = new ALSARIA.Controls.sButton();
            this.btnInsert = new ALSARIA.Controls.sButton();
            this.btnHelp = new ALSARIA.Controls.sButton();
            this.btnSmsCheck = new ALSARIA.Controls.sButton();
            this.btnNew = new ALSARIA.Controls.sButton();
            this.btnSaveFactor = new ALSARIA.Controls.sButton();
            this.tabControl1 = new ALSARIA.Controls.sTabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucGridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label18 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRayan = new ALSARIA.Controls.sTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.txtFactorNumber = new ALSARIA.Controls.sTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSerial = new ALSARIA.Controls.sTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtShabaNumber = new ALSARIA.Controls.sTextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSerial2 = new ALSARIA.Controls.sTextBox();
            this.txtFactorNumber2 = new ALSARIA.Controls.sTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cbShowDialog = new ALSARIA.Controls.sCheckBox();
            this.txtExibation = new ALSARIA.Controls.sTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtStoreName = new ALSARIA.Controls.sTextBox();
            this.txtStore = new ALSARIA.Controls.sTextBox();
            this.txtStoreCode = new ALSARIA.Controls.sTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPeopleName = new ALSARIA.Controls.sTextBox();
            this.txtPeopleCode = new ALSARIA.Controls.sTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtName = new ALSARIA.Controls.sTextBox();
            this.txtDisCode = new ALSARIA.Controls.sTextBox();
            this.lblCustomerCode = new System.Windows.Forms.Label();
            this.txtPeopleSupName = new ALSARIA.Controls.sTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ucPeopleSupBranch = new ALSARIA.UserControls.ucDateTime();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSaveEdit = new ALSARIA.Controls.sButton();
            this.btnShowCompletePeopleCard = new ALSARIA.Controls.sButton();
            this.btnShowPS = new ALSARIA.Controls.sButton();
            this.btnCompletePeopleCard = new ALSARIA.Controls.sButton();
            this.btnGoodsWorkSheet = new ALSARIA.Controls.sButton();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.chkCashChange = new ALSARIA.Controls.sCheckBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.tafsiliCashChange = new ALSARIA.UserControls.ucTafsiliProperty();
            this.txtCashChange = new ALSARIA.Controls.sTextBox();
            this.txtCashChangeSerial = new ALSARIA.Controls.sTextBox();
            this.tableLayoutPanelRealTotalFinalPriceFooder = new System.Windows.Forms.TableLayoutPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.txtFinalPriceFooder = new ALSARIA.Controls.sTextBox();
            this.tafsiliDebtors = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.label21 = new System.Windows.Forms.Label();
            this.txtDiscountCode = new ALSARIA.Controls.sTextBox();
            this.ucAutoCodeProperty1 = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.label16 = new System.Windows.Forms.Label();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.label19 = new System.Windows.Forms.Label();
            this.txtFactorDescription = new ALSARIA.Controls.sTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.tafsiliSeller = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tafsiliAccountant = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tafsiliAgent = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tafsiliSalesSupervisor = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.txtOnSaleSerno = new ALSARIA.Controls.sTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ucGoodTrackingCode1 = new ALSARIA.UserControls.ucTrackingCode();
            this.btnView = new ALSARIA.Controls.sButton();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanelRealTotalFinalPriceFooder.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.SuspendLayout();

            // contextMenuStrip1
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.exportToExcelToolStripMenuItem,
                this.sendToFinancialFormToolStripMenuItem
            });
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(113, 48);

            // exportToExcelToolStripMenuItem
            this.exportToExcelToolStripMenuItem.Name = "خروجبهاکسلToolStripMenuItem";
            this.exportToExcelToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.exportToExcelToolStripMenuItem.Text = "خروج به اکسل";

            // sendToFinancialFormToolStripMenuItem
            this.sendToFinancialFormToolStripMenuItem.Name = "ارسال_به_فرم_مالیToolStripMenuItem";
            this.sendToFinancialFormToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.sendToFinancialFormToolStripMenuItem.Text = "ارسال به فرم مالی";

            // panel1
            this.panel1.BackgroundImage =
                (System.Drawing.Image)(manager.GetObject("panel1.BackgroundImage"));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.btnSecond);
            this.panel1.Controls.Add(this.btnExitFactor);
            this.panel1.Controls.Add(this.btnInsert);
            this.panel1.Controls.Add(this.btnHelp);
            this.panel1.Controls.Add(this.btnSmsCheck);
            this.panel1.Controls.Add(this.btnNew);
            this.panel1.Controls.Add(this.btnSaveFactor);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 657);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(992, 45);
            this.panel1.TabIndex = 2;

            // btnSecond
            this.btnSecond.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSecond.Font = new System.Drawing.Font("B Nazanin", 8.25f,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            this.btnSecond.Image =
                (System.Drawing.Image)(manager.GetObject("btnSecond.Image"));
            this.btnSecond.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSecond.Location = new System.Drawing.Point(630, 7);
            this.btnSecond.Name = "btnSecond";
            this.btnSecond.Size = new System.Drawing.Size(99, 31);
            this.btnSecond.TabIndex = 3;
            this.btnSecond.Tag = "0";
            this.btnSecond.Text = "چاپ دوم";
            this.btnSecond.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSecond.ThemeIconID = "MENU";
            this.btnSecond.UseVisualStyleBackColor = true;
            this.btnSecond.Visible = false;
            this.btnSecond.Click += new System.EventHandler(this.btnSecond_Click);

            // btnExitFactor
            this.btnExitFactor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnExitFactor.Font = new System.Drawing.Font("B Nazanin", 8.25f,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            this.btnExitFactor.Image =
                (System.Drawing.Image)(manager.GetObject("btnExitFactor.Image"));
            this.btnExitFactor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExitFactor.Location = new System.Drawing.Point(832, 7);
            this.btnExitFactor.Name = "btnExitFactor";
            this.btnExitFactor.Size = new System.Drawing.Size(111, 31);
            this.btnExitFactor.TabIndex = 7;
            this.btnExitFactor.Tag = "0";
            this.btnExitFactor.Text = "خروج از فاکتور";
            this.btnExitFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExitFactor.ThemeIconID = "MENU";
            this.btnExitFactor.UseVisualStyleBackColor = true;
            this.btnExitFactor.Click += new System.EventHandler(this.btnExitFactor_Click);

            // btnInsert
            this.btnInsert.Font = new System.Drawing.Font("B Nazanin", 8.25f,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            this.btnInsert.Image =
                (System.Drawing.Image)(manager.GetObject("btnInsert.Image"));
            this.btnInsert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInsert.Location = new System.Drawing.Point(208, 7);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(93, 31);
            this.btnInsert.TabIndex = 2;
            this.btnInsert.Tag = "0";
            this.btnInsert.Text = "درج در جدول";
            this.btnInsert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInsert.ThemeIconID = "MENU";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);

            // btnHelp
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnHelp.Font = new System.Drawing.Font("B Nazanin", 8.25f,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            this.btnHelp.Image =
                (System.Drawing.Image)(manager.GetObject("btnHelp.Image"));
            this.btnHelp.Location = new System.Drawing.Point(946, 7);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(34, 31);
            this.btnHelp.TabIndex = 8;
            this.btnHelp.Tag = "0";
            this.btnHelp.ThemeIconID = "MENU";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);

            // btnSmsCheck
            this.btnSmsCheck.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSmsCheck.Font = new System.Drawing.Font("B Nazanin", 8.25f,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            this.btnSmsCheck.Image =
                (System.Drawing.Image)(manager.GetObject("btnSmsCheck.Image"));
            this.btnSmsCheck.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSmsCheck.Location = new System.Drawing.Point(733, 7);
            this.btnSmsCheck.Name = "btnSmsCheck";
            this.btnSmsCheck.Size = new System.Drawing.Size(96, 31);
            this.btnSmsCheck.TabIndex = 5;
            this.btnSmsCheck.Tag = "0";
            this.btnSmsCheck.Text = "اس ام اس بگیر";
            this.btnSmsCheck.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSmsCheck.ThemeIconID = "MENU";
            this.btnSmsCheck.UseVisualStyleBackColor = true;
            this.btnSmsCheck.Visible = false;
            this.btnSmsCheck.Click += new System.EventHandler(this.btnSmsCheck_Click);

            // btnNew
            this.btnNew.Font = new System.Drawing.Font("B Nazanin", 8.25f,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            this.btnNew.Image =
                (System.Drawing.Image)(manager.GetObject("btnNew.Image"));
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNew.Location = new System.Drawing.Point(7, 7);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(78, 31);
            this.btnNew.TabIndex = 9;
            this.btnNew.TabStop = false;
            this.btnNew.Tag = "0";
            this.btnNew.Text = "جدید";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.ThemeIconID = "MENU";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);

            // btnSaveFactor
            this.btnSaveFactor.Font = new System.Drawing.Font("B Nazanin", 8.25f,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            this.btnSaveFactor.Image =
                (System.Drawing.Image)(manager.GetObject("btnSaveFactor.Image"));
            this.btnSaveFactor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveFactor.Location = new System.Drawing.Point(87, 7);
            this.btnSaveFactor.Name = "btnSaveFactor";
            this.btnSaveFactor.Size = new System.Drawing.Size(118, 31);
            this.btnSaveFactor.TabIndex = 0;
            this.btnSaveFactor.Tag = "0";
            this.btnSaveFactor.Text = "ذخیره فاکتور";
            this.btnSaveFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveFactor.ThemeIconID = "MENU";
            this.btnSaveFactor.UseVisualStyleBackColor = true;
            this.btnSaveFactor.Click += new System.EventHandler(this.btnSaveFactor_Click);

            // tabControl1
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(992, 657);
            this.tabControl1.TabIndex = 0;

            // tabPage1
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(984, 628);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "فاکتور ";

            // tableLayoutPanel1
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                500f));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Percent,
                100f));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                100f));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                200f));
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanusProperty1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.ucPeopleSupBranch, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel6, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel7, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelRealTotalFinalPriceFooder, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.tafsiliDebtors, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel10, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCodeProperty1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label16, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel11, 0, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                32f));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                32f));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                32f));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                38f));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Percent,
                100f));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                32f));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                140f));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(978, 622);
            this.tableLayoutPanel1.TabIndex = 1;

            // ucGridJanusProperty1
            this.ucGridJanusProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanusProperty1, 4);
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty1.Font = new System.Drawing.Font("B Nazanin", 9f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(4, 137);
            this.ucGridJanusProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = false;
            this.ucGridJanusProperty1.ShowGroupBox = false;
            this.ucGridJanusProperty1.ShowGroupTotal = true;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = true;
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(970, 310);
            this.ucGridJanusProperty1.TabIndex = 7;

            // groupBox2
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox2, 4);
            this.groupBox2.Controls.Add(this.tableLayoutPanel4);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 485);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(972, 134);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "اطلاعات مالی فاکتور";

            // tableLayoutPanel4
            this.tableLayoutPanel4.ColumnCount = 7;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                100f));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Percent,
                33.33333f));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                100f));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Percent,
                33.33333f));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                110f));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Percent,
                33.33333f));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                70f));
            this.tableLayoutPanel4.Controls.Add(this.label18, 4, 3);
            this.tableLayoutPanel4.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.txtRayan, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.label10, 6, 3);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label5, 4, 2);
            this.tableLayoutPanel4.Controls.Add(this.label12, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.txtShabaNumber, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.label17, 6, 1);
            this.tableLayoutPanel4.Controls.Add(this.cbShowDialog, 4, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtExibation, 5, 1);
            this.tableLayoutPanel4.Controls.Add(this.label15, 2, 3);
            this.tableLayoutPanel4.Controls.Add(this.txtStoreName, 5, 2);
            this.tableLayoutPanel4.Controls.Add(this.txtStore, 5, 3);
            this.tableLayoutPanel4.Controls.Add(this.txtStoreCode, 6, 2);
            this.tableLayoutPanel4.Controls.Add(this.label7, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.txtPeopleName, 3, 2);
            this.tableLayoutPanel4.Controls.Add(this.txtPeopleCode, 3, 3);
            this.tableLayoutPanel4.Controls.Add(this.label6, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtName, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtDisCode, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblCustomerCode, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtPeopleSupName, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.label9, 2, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                26f));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                26f));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                26f));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                26f));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Percent,
                100f));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(966, 112);
            this.tableLayoutPanel4.TabIndex = 0;

            // label18
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.label18.Location = new System.Drawing.Point(269, 78);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(104, 26);
            this.label18.TabIndex = 22;
            this.label18.Tag = "0";
            this.label18.Text = "مانده حساب";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // label2
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.label2.Location = new System.Drawing.Point(869, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 26);
            this.label2.TabIndex = 0;
            this.label2.Tag = "0";
            this.label2.Text = "شرح";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // txtRayan
            this.txtRayan.DisabledReplacePersianChar = false;
            this.txtRayan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRayan.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.txtRayan.HelpIndex = null;
            this.txtRayan.Location = new System.Drawing.Point(671, 52);
            this.txtRayan.Margin = new System.Windows.Forms.Padding(0);
            this.txtRayan.MaxLength = 15;
            this.txtRayan.Multiline = true;
            this.txtRayan.Name = "txtRayan";
            this.txtRayan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRayan.Size = new System.Drawing.Size(195, 26);
            this.txtRayan.TabIndex = 2;
            this.txtRayan.Tag = "1";
            this.txtRayan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRayan.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtRayan.WaterMark = "وارد کردن شماره رایان";
            this.txtRayan.Leave += new System.EventHandler(this.txtRayan_Leave);

            // label10
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("B Nazanin", 9f,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            this.label10.ForeColor = System.Drawing.Color.MediumBlue;
            this.label10.Location = new System.Drawing.Point(3, 78);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 26);
            this.label10.TabIndex = 24;
            this.label10.Tag = "560";
            this.label10.Text = "پرداختی";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // tableLayoutPanel3
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel4.SetColumnSpan(this.tableLayoutPanel3, 2);
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                100f));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                50f));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Percent,
                100f));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                20f));
            this.tableLayoutPanel3.Controls.Add(this.txtFactorNumber, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtSerial, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(671, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Percent,
                100f));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(295, 26);
            this.tableLayoutPanel3.TabIndex = 0;

            // txtFactorNumber
            this.txtFactorNumber.DisabledReplacePersianChar = false;
            this.txtFactorNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFactorNumber.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.txtFactorNumber.HelpIndex = null;
            this.txtFactorNumber.Location = new System.Drawing.Point(0, 0);
            this.txtFactorNumber.Margin = new System.Windows.Forms.Padding(0);
            this.txtFactorNumber.MaxLength = 19;
            this.txtFactorNumber.Multiline = true;
            this.txtFactorNumber.Name = "txtFactorNumber";
            this.txtFactorNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFactorNumber.Size = new System.Drawing.Size(145, 26);
            this.txtFactorNumber.TabIndex = 1;
            this.txtFactorNumber.Tag = "1";
            this.txtFactorNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFactorNumber.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtFactorNumber.WaterMark = "شماره فاکتور";
            this.txtFactorNumber.Leave += new System.EventHandler(this.txtFactorNumber_Leave);

            // label3
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.label3.Location = new System.Drawing.Point(198, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 26);
            this.label3.TabIndex = 0;
            this.label3.Tag = "0";
            this.label3.Text = "شماره فاکتور";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // txtSerial
            this.txtSerial.DisabledReplacePersianChar = false;
            this.txtSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSerial.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.txtSerial.HelpIndex = null;
            this.txtSerial.Location = new System.Drawing.Point(145, 0);
            this.txtSerial.Margin = new System.Windows.Forms.Padding(0);
            this.txtSerial.MaxLength = 5;
            this.txtSerial.Multiline = true;
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSerial.Size = new System.Drawing.Size(50, 26);
            this.txtSerial.TabIndex = 0;
            this.txtSerial.Tag = "1";
            this.txtSerial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSerial.ValidationCheck = ALSARIA.Controls.ValidationStates.Zero;
            this.txtSerial.WaterMark = "سریال";
            this.txtSerial.Leave += new System.EventHandler(this.txtSerial_Leave);

            // label5
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.label5.Location = new System.Drawing.Point(269, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 26);
            this.label5.TabIndex = 12;
            this.label5.Tag = "0";
            this.label5.Text = "شماره فیش رایان";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // label12
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.label12.Location = new System.Drawing.Point(869, 78);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 26);
            this.label12.TabIndex = 1;
            this.label12.Tag = "0";
            this.label12.Text = "کد شبا";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.Visible = false;

            // txtShabaNumber
            this.txtShabaNumber.DisabledReplacePersianChar = false;
            this.txtShabaNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtShabaNumber.Enabled = false;
            this.txtShabaNumber.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.txtShabaNumber.HelpIndex = null;
            this.txtShabaNumber.Location = new System.Drawing.Point(671, 78);
            this.txtShabaNumber.Margin = new System.Windows.Forms.Padding(0);
            this.txtShabaNumber.MaxLength = 15;
            this.txtShabaNumber.Multiline = true;
            this.txtShabaNumber.Name = "txtShabaNumber";
            this.txtShabaNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtShabaNumber.Size = new System.Drawing.Size(195, 26);
            this.txtShabaNumber.TabIndex = 3;
            this.txtShabaNumber.Tag = "1";
            this.txtShabaNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtShabaNumber.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtShabaNumber.Visible = false;
            this.txtShabaNumber.WaterMark = "وارد کردن شماره کارتی شبا برای پرداخت خودکار";
            this.txtShabaNumber.Leave += new System.EventHandler(this.txtShabaNumber_Leave);

            // tableLayoutPanel2
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel4.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                100f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                50f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Percent,
                100f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                20f));
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtSerial2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtFactorNumber2, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(671, 26);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Percent,
                100f));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(295, 26);
            this.tableLayoutPanel2.TabIndex = 1;

            // label1
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(198, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 26);
            this.label1.TabIndex = 0;
            this.label1.Tag = "0";
            this.label1.Text = "شماره فاکتور";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // txtSerial2
            this.txtSerial2.DisabledReplacePersianChar = false;
            this.txtSerial2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSerial2.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.txtSerial2.HelpIndex = null;
            this.txtSerial2.Location = new System.Drawing.Point(145, 0);
            this.txtSerial2.Margin = new System.Windows.Forms.Padding(0);
            this.txtSerial2.MaxLength = 5;
            this.txtSerial2.Multiline = true;
            this.txtSerial2.Name = "txtSerial";
            this.txtSerial2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSerial2.Size = new System.Drawing.Size(50, 26);
            this.txtSerial2.TabIndex = 0;
            this.txtSerial2.Tag = "1";
            this.txtSerial2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSerial2.ValidationCheck = ALSARIA.Controls.ValidationStates.Zero;
            this.txtSerial2.WaterMark = "سریال";
            this.txtSerial2.Leave += new System.EventHandler(this.txtSerial2_Leave);

            // txtFactorNumber2
            this.txtFactorNumber2.DisabledReplacePersianChar = false;
            this.txtFactorNumber2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFactorNumber2.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.txtFactorNumber2.HelpIndex = null;
            this.txtFactorNumber2.Location = new System.Drawing.Point(0, 0);
            this.txtFactorNumber2.Margin = new System.Windows.Forms.Padding(0);
            this.txtFactorNumber2.MaxLength = 19;
            this.txtFactorNumber2.Multiline = true;
            this.txtFactorNumber2.Name = "txtFactorNumber";
            this.txtFactorNumber2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFactorNumber2.Size = new System.Drawing.Size(145, 26);
            this.txtFactorNumber2.TabIndex = 1;
            this.txtFactorNumber2.Tag = "1";
            this.txtFactorNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFactorNumber2.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtFactorNumber2.WaterMark = "شماره فاکتور";
            this.txtFactorNumber2.Leave += new System.EventHandler(this.txtFactorNumber_Leave);

            // label17
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Font = new System.Drawing.Font("B Nazanin", 9f,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            this.label17.ForeColor = System.Drawing.Color.MediumBlue;
            this.label17.Location = new System.Drawing.Point(3, 26);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 26);
            this.label17.TabIndex = 18;
            this.label17.Tag = "560";
            this.label17.Text = "پرداختی";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // cbShowDialog
            this.cbShowDialog.AutoEllipsis = true;
            this.cbShowDialog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbShowDialog.Font = new System.Drawing.Font("B Nazanin", 9.75f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.cbShowDialog.Location = new System.Drawing.Point(269, 29);
            this.cbShowDialog.Name = "cbShowDialog";
            this.cbShowDialog.Size = new System.Drawing.Size(104, 20);
            this.cbShowDialog.TabIndex = 0;
            this.cbShowDialog.TabStop = false;
            this.cbShowDialog.Tag = "15";
            this.cbShowDialog.Text = "  نمایش پنجره اطلاعات مالی";
            this.cbShowDialog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbShowDialog.UseVisualStyleBackColor = true;

            // txtExibation
            this.txtExibation.DisabledReplacePersianChar = false;
            this.txtExibation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExibation.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.txtExibation.HelpIndex = null;
            this.txtExibation.Location = new System.Drawing.Point(71, 26);
            this.txtExibation.Margin = new System.Windows.Forms.Padding(0);
            this.txtExibation.Multiline = true;
            this.txtExibation.Name = "txtExibation";
            this.txtExibation.ReadOnly = true;
            this.txtExibation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExibation.Size = new System.Drawing.Size(195, 26);
            this.txtExibation.TabIndex = 7;
            this.txtExibation.TabStop = false;
            this.txtExibation.Tag = "1";
            this.txtExibation.Text = "سالن";
            this.txtExibation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtExibation.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtExibation.WaterMark = "";

            // label15
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.label15.Location = new System.Drawing.Point(574, 78);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(94, 26);
            this.label15.TabIndex = 2;
            this.label15.Tag = "0";
            this.label15.Text = "نام تامین کننده";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // txtStoreName
            this.txtStoreName.DisabledReplacePersianChar = false;
            this.txtStoreName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStoreName.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.txtStoreName.HelpIndex = null;
            this.txtStoreName.Location = new System.Drawing.Point(71, 52);
            this.txtStoreName.Margin = new System.Windows.Forms.Padding(0);
            this.txtStoreName.Multiline = true;
            this.txtStoreName.Name = "txtStoreName";
            this.txtStoreName.ReadOnly = true;
            this.txtStoreName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStoreName.Size = new System.Drawing.Size(195, 26);
            this.txtStoreName.TabIndex = 8;
            this.txtStoreName.TabStop = false;
            this.txtStoreName.Tag = "1";
            this.txtStoreName.Text = "سالن";
            this.txtStoreName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtStoreName.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtStoreName.WaterMark = "";

            // txtStore
            this.txtStore.DisabledReplacePersianChar = false;
            this.txtStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStore.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.txtStore.HelpIndex = null;
            this.txtStore.Location = new System.Drawing.Point(71, 78);
            this.txtStore.Margin = new System.Windows.Forms.Padding(0);
            this.txtStore.Multiline = true;
            this.txtStore.Name = "txtStore";
            this.txtStore.ReadOnly = true;
            this.txtStore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStore.Size = new System.Drawing.Size(195, 26);
            this.txtStore.TabIndex = 25;
            this.txtStore.TabStop = false;
            this.txtStore.Tag = "1";
            this.txtStore.Text = "سالن";
            this.txtStore.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtStore.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtStore.WaterMark = "";

            // txtStoreCode
            this.txtStoreCode.DisabledReplacePersianChar = false;
            this.txtStoreCode.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.txtStoreCode.HelpIndex = null;
            this.txtStoreCode.Location = new System.Drawing.Point(6, 52);
            this.txtStoreCode.Margin = new System.Windows.Forms.Padding(0);
            this.txtStoreCode.Multiline = true;
            this.txtStoreCode.Name = "txtStoreCode";
            this.txtStoreCode.ReadOnly = true;
            this.txtStoreCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStoreCode.Size = new System.Drawing.Size(65, 26);
            this.txtStoreCode.TabIndex = 22;
            this.txtStoreCode.TabStop = false;
            this.txtStoreCode.Tag = "1";
            this.txtStoreCode.Text = "سالن";
            this.txtStoreCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtStoreCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtStoreCode.Visible = false;
            this.txtStoreCode.WaterMark = "";

            // label7
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.label7.Location = new System.Drawing.Point(574, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 26);
            this.label7.TabIndex = 1;
            this.label7.Tag = "0";
            this.label7.Text = "انبار";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // txtPeopleName
            this.txtPeopleName.DisabledReplacePersianChar = false;
            this.txtPeopleName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPeopleName.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.txtPeopleName.HelpIndex = null;
            this.txtPeopleName.Location = new System.Drawing.Point(376, 52);
            this.txtPeopleName.Margin = new System.Windows.Forms.Padding(0);
            this.txtPeopleName.Multiline = true;
            this.txtPeopleName.Name = "txtPeopleName";
            this.txtPeopleName.ReadOnly = true;
            this.txtPeopleName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPeopleName.Size = new System.Drawing.Size(195, 26);
            this.txtPeopleName.TabIndex = 0;
            this.txtPeopleName.TabStop = false;
            this.txtPeopleName.Tag = "1";
            this.txtPeopleName.Text = "سالن";
            this.txtPeopleName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPeopleName.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtPeopleName.WaterMark = "";

            // txtPeopleCode
            this.txtPeopleCode.DisabledReplacePersianChar = false;
            this.txtPeopleCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPeopleCode.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.txtPeopleCode.HelpIndex = null;
            this.txtPeopleCode.Location = new System.Drawing.Point(376, 78);
            this.txtPeopleCode.Margin = new System.Windows.Forms.Padding(0);
            this.txtPeopleCode.Multiline = true;
            this.txtPeopleCode.Name = "txtPeopleCode";
            this.txtPeopleCode.ReadOnly = true;
            this.txtPeopleCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPeopleCode.Size = new System.Drawing.Size(195, 26);
            this.txtPeopleCode.TabIndex = 1;
            this.txtPeopleCode.TabStop = false;
            this.txtPeopleCode.Tag = "1";
            this.txtPeopleCode.Text = "سالن";
            this.txtPeopleCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPeopleCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtPeopleCode.WaterMark = "";

            // label6
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.label6.Location = new System.Drawing.Point(269, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 26);
            this.label6.TabIndex = 1;
            this.label6.Tag = "0";
            this.label6.Text = "نام مشتری";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // txtName
            this.txtName.DisabledReplacePersianChar = false;
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.txtName.HelpIndex = null;
            this.txtName.Location = new System.Drawing.Point(71, 0);
            this.txtName.Margin = new System.Windows.Forms.Padding(0);
            this.txtName.Multiline = true;
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtName.Size = new System.Drawing.Size(195, 26);
            this.txtName.TabIndex = 0;
            this.txtName.TabStop = false;
            this.txtName.Tag = "1";
            this.txtName.Text = "سالن";
            this.txtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtName.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtName.WaterMark = "";

            // txtDisCode
            this.txtDisCode.DisabledReplacePersianChar = false;
            this.txtDisCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDisCode.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.txtDisCode.HelpIndex = null;
            this.txtDisCode.Location = new System.Drawing.Point(376, 0);
            this.txtDisCode.Margin = new System.Windows.Forms.Padding(0);
            this.txtDisCode.Multiline = true;
            this.txtDisCode.Name = "txtDisCode";
            this.txtDisCode.ReadOnly = true;
            this.txtDisCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDisCode.Size = new System.Drawing.Size(195, 26);
            this.txtDisCode.TabIndex = 2;
            this.txtDisCode.TabStop = false;
            this.txtDisCode.Tag = "1";
            this.txtDisCode.Text = "سالن";
            this.txtDisCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDisCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtDisCode.WaterMark = "";

            // lblCustomerCode
            this.lblCustomerCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustomerCode.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.lblCustomerCode.Location = new System.Drawing.Point(574, 0);
            this.lblCustomerCode.Name = "label2";
            this.lblCustomerCode.Size = new System.Drawing.Size(94, 26);
            this.lblCustomerCode.TabIndex = 10;
            this.lblCustomerCode.Tag = "0";
            this.lblCustomerCode.Text = "کد مشتری";
            this.lblCustomerCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // txtPeopleSupName
            this.txtPeopleSupName.DisabledReplacePersianChar = false;
            this.txtPeopleSupName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPeopleSupName.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.txtPeopleSupName.HelpIndex = null;
            this.txtPeopleSupName.Location = new System.Drawing.Point(376, 26);
            this.txtPeopleSupName.Margin = new System.Windows.Forms.Padding(0);
            this.txtPeopleSupName.Multiline = true;
            this.txtPeopleSupName.Name = "txtPeopleSupName";
            this.txtPeopleSupName.ReadOnly = true;
            this.txtPeopleSupName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPeopleSupName.Size = new System.Drawing.Size(195, 26);
            this.txtPeopleSupName.TabIndex = 23;
            this.txtPeopleSupName.TabStop = false;
            this.txtPeopleSupName.Tag = "1";
            this.txtPeopleSupName.Text = "سالن";
            this.txtPeopleSupName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPeopleSupName.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtPeopleSupName.WaterMark = "";

            // label9
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.label9.Location = new System.Drawing.Point(574, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 26);
            this.label9.TabIndex = 23;
            this.label9.Tag = "0";
            this.label9.Text = "شماره شارژ";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // ucPeopleSupBranch
            this.ucPeopleSupBranch.Changed = false;
            this.ucPeopleSupBranch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPeopleSupBranch.Font = new System.Drawing.Font("B Nazanin", 9f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.ucPeopleSupBranch.Location = new System.Drawing.Point(4, 35);
            this.ucPeopleSupBranch.lstColumnsSize = new int[] { 120, 70 };
            this.ucPeopleSupBranch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucPeopleSupBranch.Name = "ucPeopleSupBranch";
            this.ucPeopleSupBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucPeopleSupBranch.Size = new System.Drawing.Size(192, 26);
            this.ucPeopleSupBranch.TabIndex = 3;

            // tableLayoutPanel6
            this.tableLayoutPanel6.ColumnCount = 9;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel6, 4);
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                60f));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                68f));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                60f));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                50f));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                36f));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                100f));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                400f));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Percent,
                100f));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                300f));
            this.tableLayoutPanel6.Controls.Add(this.btnSaveEdit, 5, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnShowCompletePeopleCard, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnShowPS, 4, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnCompletePeopleCard, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnGoodsWorkSheet, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnView, 2, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 99);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Percent,
                100f));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(972, 32);
            this.tableLayoutPanel6.TabIndex = 6;

            // btnSaveEdit
            this.btnSaveEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSaveEdit.Font = new System.Drawing.Font("B Nazanin", 8.25f,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            this.btnSaveEdit.Image =
                (System.Drawing.Image)(manager.GetObject("btnSaveEdit.Image"));
            this.btnSaveEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveEdit.Location = new System.Drawing.Point(601, 3);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new System.Drawing.Size(94, 26);
            this.btnSaveEdit.TabIndex = 4;
            this.btnSaveEdit.TabStop = false;
            this.btnSaveEdit.Tag = "0";
            this.btnSaveEdit.Text = "تائید تغییرات";
            this.btnSaveEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveEdit.ThemeIconID = "MENU";
            this.btnSaveEdit.UseVisualStyleBackColor = true;
            this.btnSaveEdit.Click += new System.EventHandler(this.btnSaveEdit_Click);

            // btnShowCompletePeopleCard
            this.btnShowCompletePeopleCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnShowCompletePeopleCard.Font = new System.Drawing.Font("B Nazanin", 8.25f,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            this.btnShowCompletePeopleCard.Image =
                (System.Drawing.Image)(manager.GetObject("btnShowCompletePeopleCard.Image"));
            this.btnShowCompletePeopleCard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowCompletePeopleCard.Location = new System.Drawing.Point(915, 3);
            this.btnShowCompletePeopleCard.Name = "btnShowCompletePeopleCard";
            this.btnShowCompletePeopleCard.Size = new System.Drawing.Size(54, 26);
            this.btnShowCompletePeopleCard.TabIndex = 0;
            this.btnShowCompletePeopleCard.TabStop = false;
            this.btnShowCompletePeopleCard.Tag = "0";
            this.btnShowCompletePeopleCard.Text = "مشخصات";
            this.btnShowCompletePeopleCard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowCompletePeopleCard.ThemeIconID = "Key";
            this.btnShowCompletePeopleCard.UseVisualStyleBackColor = true;
            this.btnShowCompletePeopleCard.Click += new System.EventHandler(this.btnShowCompletePeopleCard_Click);

            // btnShowPS
            this.btnShowPS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnShowPS.Font = new System.Drawing.Font("B Nazanin", 8.25f,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            this.btnShowPS.Image =
                (System.Drawing.Image)(manager.GetObject("btnShowPS.Image"));
            this.btnShowPS.Location = new System.Drawing.Point(701, 3);
            this.btnShowPS.Name = "btnShowPS";
            this.btnShowPS.Size = new System.Drawing.Size(30, 26);
            this.btnShowPS.TabIndex = 3;
            this.btnShowPS.TabStop = false;
            this.btnShowPS.Tag = "0";
            this.btnShowPS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowPS.ThemeIconID = "MENU";
            this.btnShowPS.UseVisualStyleBackColor = true;
            this.btnShowPS.Click += new System.EventHandler(this.btnShowPS_Click);

            // btnCompletePeopleCard
            this.btnCompletePeopleCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCompletePeopleCard.Font = new System.Drawing.Font("B Nazanin", 8.25f,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            this.btnCompletePeopleCard.Image =
                (System.Drawing.Image)(manager.GetObject("btnCompletePeopleCard.Image"));
            this.btnCompletePeopleCard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCompletePeopleCard.Location = new System.Drawing.Point(847, 3);
            this.btnCompletePeopleCard.Name = "btnCompletePeopleCard";
            this.btnCompletePeopleCard.Size = new System.Drawing.Size(62, 26);
            this.btnCompletePeopleCard.TabIndex = 1;
            this.btnCompletePeopleCard.TabStop = false;
            this.btnCompletePeopleCard.Tag = "0";
            this.btnCompletePeopleCard.Text = "مانده حساب";
            this.btnCompletePeopleCard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCompletePeopleCard.ThemeIconID = "Key";
            this.btnCompletePeopleCard.UseVisualStyleBackColor = true;
            this.btnCompletePeopleCard.Click += new System.EventHandler(this.btnCompletePeopleCard_Click);

            // btnGoodsWorkSheet
            this.btnGoodsWorkSheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGoodsWorkSheet.Font = new System.Drawing.Font("B Nazanin", 8.25f,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            this.btnGoodsWorkSheet.Image =
                (System.Drawing.Image)(manager.GetObject("btnGoodsWorkSheet.Image"));
            this.btnGoodsWorkSheet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGoodsWorkSheet.Location = new System.Drawing.Point(737, 3);
            this.btnGoodsWorkSheet.Name = "btnGoodsWorkSheet";
            this.btnGoodsWorkSheet.Size = new System.Drawing.Size(44, 26);
            this.btnGoodsWorkSheet.TabIndex = 2;
            this.btnGoodsWorkSheet.TabStop = false;
            this.btnGoodsWorkSheet.Tag = "0";
            this.btnGoodsWorkSheet.Text = "کارت";
            this.btnGoodsWorkSheet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGoodsWorkSheet.ThemeIconID = "MENU";
            this.btnGoodsWorkSheet.UseVisualStyleBackColor = true;
            this.btnGoodsWorkSheet.Click += new System.EventHandler(this.btnGoodsWorkSheet_Click);

            // tableLayoutPanel7
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                100f));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Percent,
                100f));
            this.tableLayoutPanel7.Controls.Add(this.chkCashChange, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel9, 1, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(480, 66);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                32f));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(496, 28);
            this.tableLayoutPanel7.TabIndex = 4;

            // chkCashChange
            this.chkCashChange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCashChange.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.chkCashChange.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCashChange.Location = new System.Drawing.Point(399, 3);
            this.chkCashChange.Name = "chkCashChange";
            this.chkCashChange.Size = new System.Drawing.Size(94, 26);
            this.chkCashChange.TabIndex = 0;
            this.chkCashChange.TabStop = false;
            this.chkCashChange.Tag = "0";
            this.chkCashChange.Text = "پول خورد:";
            this.chkCashChange.UseVisualStyleBackColor = true;
            this.chkCashChange.CheckedChanged +=
                new System.EventHandler(this.chkCashChange_CheckedChanged);

            // tableLayoutPanel9
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Percent,
                100f));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                50f));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                100f));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                20f));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                20f));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                20f));
            this.tableLayoutPanel9.Controls.Add(this.tafsiliCashChange, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.txtCashChange, 2, 0);
            this.tableLayoutPanel9.Controls.Add(this.txtCashChangeSerial, 1, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Enabled = false;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Percent,
                100f));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(396, 32);
            this.tableLayoutPanel9.TabIndex = 1;
            this.tableLayoutPanel9.Visible = false;

            // tafsiliCashChange
            this.tafsiliCashChange.AI_ID_Moin = 0;
            this.tafsiliCashChange.btnText = "نام تفضیلی";
            this.tafsiliCashChange.Changed = false;
            this.tafsiliCashChange.ChangedTafsili = false;
            this.tafsiliCashChange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tafsiliCashChange.FC_ID = 0;
            this.tafsiliCashChange.Font = new System.Drawing.Font("B Nazanin", 9f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.tafsiliCashChange.LabelText = "موارد الحاقی:";
            this.tafsiliCashChange.lblText = "";
            this.tafsiliCashChange.Location = new System.Drawing.Point(154, 3);
            this.tafsiliCashChange.lstColumnsSize = new int[] { 0, 60, 40 };
            this.tafsiliCashChange.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tafsiliCashChange.MyBankAccount = null;
            this.tafsiliCashChange.MyCompany = null;
            this.tafsiliCashChange.MyCost = null;
            this.tafsiliCashChange.MyPeople = null;
            this.tafsiliCashChange.MySandoogh = null;
            this.tafsiliCashChange.MyService = null;
            this.tafsiliCashChange.MyTafsili = null;
            this.tafsiliCashChange.Name = "tafsilichecks";
            this.tafsiliCashChange.NoeHesabPeriod = (ALSARIA.Enums.NoeHesab)50;
            this.tafsiliCashChange.NoeHesabTafsili = (ALSARIA.Enums.NoeHesab)50;
            this.tafsiliCashChange.NoeHesabTafsiliList =
                (System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)
                manager.GetObject("tafsilichecks.NoeHesabTafsiliList");
            this.tafsiliCashChange.Pro_ID_VahedMali = 0;
            this.tafsiliCashChange.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tafsiliCashChange.ShowRemind = false;
            this.tafsiliCashChange.Size = new System.Drawing.Size(238, 26);
            this.tafsiliCashChange.TabIndex = 0;
            this.tafsiliCashChange.ToDate = 0;
            this.tafsiliCashChange.txtText = "";
            this.tafsiliCashChange.txtWaterMarkText = "موارد الحاقی:";

            // txtCashChange
            this.txtCashChange.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtCashChange.DisabledReplacePersianChar = false;
            this.txtCashChange.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.txtCashChange.HelpIndex = null;
            this.txtCashChange.Location = new System.Drawing.Point(3, 3);
            this.txtCashChange.Multiline = true;
            this.txtCashChange.Name = "txtCashChange";
            this.txtCashChange.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCashChange.Size = new System.Drawing.Size(94, 26);
            this.txtCashChange.TabIndex = 2;
            this.txtCashChange.Tag = "1";
            this.txtCashChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCashChange.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtCashChange.WaterMark = "شماره فاکتور";

            // txtCashChangeSerial
            this.txtCashChangeSerial.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtCashChangeSerial.DisabledReplacePersianChar = false;
            this.txtCashChangeSerial.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.txtCashChangeSerial.HelpIndex = null;
            this.txtCashChangeSerial.Location = new System.Drawing.Point(103, 3);
            this.txtCashChangeSerial.MaxLength = 5;
            this.txtCashChangeSerial.Multiline = true;
            this.txtCashChangeSerial.Name = "PuBlxkblqBWUEuusfK";
            this.txtCashChangeSerial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCashChangeSerial.Size = new System.Drawing.Size(44, 26);
            this.txtCashChangeSerial.TabIndex = 1;
            this.txtCashChangeSerial.Tag = "1";
            this.txtCashChangeSerial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCashChangeSerial.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtCashChangeSerial.WaterMark = "سریال";
            this.txtCashChangeSerial.Leave += new System.EventHandler(this.txtCashChangeSerial_Leave);

            // tableLayoutPanelRealTotalFinalPriceFooder
            this.tableLayoutPanelRealTotalFinalPriceFooder.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanelRealTotalFinalPriceFooder, 2);
            this.tableLayoutPanelRealTotalFinalPriceFooder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                100f));
            this.tableLayoutPanelRealTotalFinalPriceFooder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Percent,
                100f));
            this.tableLayoutPanelRealTotalFinalPriceFooder.Controls.Add(this.label13, 0, 0);
            this.tableLayoutPanelRealTotalFinalPriceFooder.Controls.Add(this.txtFinalPriceFooder, 1, 0);
            this.tableLayoutPanelRealTotalFinalPriceFooder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRealTotalFinalPriceFooder.Location = new System.Drawing.Point(2, 66);
            this.tableLayoutPanelRealTotalFinalPriceFooder.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanelRealTotalFinalPriceFooder.Name = "tableLayoutPanelRealTotalFinalPriceFooder";
            this.tableLayoutPanelRealTotalFinalPriceFooder.RowCount = 1;
            this.tableLayoutPanelRealTotalFinalPriceFooder.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Percent,
                100f));
            this.tableLayoutPanelRealTotalFinalPriceFooder.Size = new System.Drawing.Size(296, 28);
            this.tableLayoutPanelRealTotalFinalPriceFooder.TabIndex = 5;

            // label13
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.label13.Location = new System.Drawing.Point(199, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(94, 28);
            this.label13.TabIndex = 0;
            this.label13.Tag = "0";
            this.label13.Text = "نام حسابدار";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // txtFinalPriceFooder
            this.txtFinalPriceFooder.DisabledReplacePersianChar = false;
            this.txtFinalPriceFooder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFinalPriceFooder.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.txtFinalPriceFooder.HelpIndex = null;
            this.txtFinalPriceFooder.Location = new System.Drawing.Point(1, 1);
            this.txtFinalPriceFooder.Margin = new System.Windows.Forms.Padding(1);
            this.txtFinalPriceFooder.Multiline = true;
            this.txtFinalPriceFooder.Name = "txtFinalPriceFooder";
            this.txtFinalPriceFooder.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFinalPriceFooder.Size = new System.Drawing.Size(194, 26);
            this.txtFinalPriceFooder.TabIndex = 0;
            this.txtFinalPriceFooder.Tag = "1";
            this.txtFinalPriceFooder.WaterMark = "";

            // tafsiliDebtors
            this.tafsiliDebtors.AI_ID_Moin = 0;
            this.tafsiliDebtors.btnText = "نام تفضیلی";
            this.tafsiliDebtors.Changed = false;
            this.tafsiliDebtors.ChangedTafsili = false;
            this.tafsiliDebtors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tafsiliDebtors.FC_ID = 0;
            this.tafsiliDebtors.Font = new System.Drawing.Font("B Nazanin", 9f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.tafsiliDebtors.LabelText = "بدهکاران موقت و مطالبات";
            this.tafsiliDebtors.lblText = "";
            this.tafsiliDebtors.Location = new System.Drawing.Point(482, 3);
            this.tafsiliDebtors.lstColumnsSize = new int[] { 100, 100, 50 };
            this.tafsiliDebtors.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tafsiliDebtors.MyBankAccount = null;
            this.tafsiliDebtors.MyCompany = null;
            this.tafsiliDebtors.MyCost = null;
            this.tafsiliDebtors.MyPeople = null;
            this.tafsiliDebtors.MySandoogh = null;
            this.tafsiliDebtors.MyService = null;
            this.tafsiliDebtors.MyTafsili = null;
            this.tafsiliDebtors.Name = "tafsilichecks";
            this.tafsiliDebtors.NoeHesabPeriod = (ALSARIA.Enums.NoeHesab)50;
            this.tafsiliDebtors.NoeHesabTafsili = (ALSARIA.Enums.NoeHesab)50;
            this.tafsiliDebtors.NoeHesabTafsiliList =
                (System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)
                manager.GetObject("tafsilichecks.NoeHesabTafsiliList1");
            this.tafsiliDebtors.Pro_ID_VahedMali = 0;
            this.tafsiliDebtors.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tafsiliDebtors.ShowRemind = false;
            this.tafsiliDebtors.Size = new System.Drawing.Size(492, 26);
            this.tafsiliDebtors.TabIndex = 0;
            this.tafsiliDebtors.ToDate = 0;
            this.tafsiliDebtors.txtText = "";
            this.tafsiliDebtors.txtWaterMarkText = "نام تفضیلی";

            // tableLayoutPanel10
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                100f));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Percent,
                100f));
            this.tableLayoutPanel10.Controls.Add(this.label21, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.txtDiscountCode, 1, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(480, 34);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel10.Name = "TableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Percent,
                100f));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(496, 28);
            this.tableLayoutPanel10.TabIndex = 2;

            // label21
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.label21.Location = new System.Drawing.Point(399, 0);
            this.label21.Name = "Label21";
            this.label21.Size = new System.Drawing.Size(94, 28);
            this.label21.TabIndex = 0;
            this.label21.Tag = "0";
            this.label21.Text = "کد تخفیف";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // txtDiscountCode
            this.txtDiscountCode.DisabledReplacePersianChar = false;
            this.txtDiscountCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDiscountCode.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.txtDiscountCode.HelpIndex = null;
            this.txtDiscountCode.Location = new System.Drawing.Point(1, 1);
            this.txtDiscountCode.Margin = new System.Windows.Forms.Padding(1);
            this.txtDiscountCode.Multiline = true;
            this.txtDiscountCode.Name = "txtDiscountCode";
            this.txtDiscountCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDiscountCode.Size = new System.Drawing.Size(394, 26);
            this.txtDiscountCode.TabIndex = 0;
            this.txtDiscountCode.Tag = "1";
            this.txtDiscountCode.WaterMark = "";

            // ucAutoCodeProperty1
            this.ucAutoCodeProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAutoCodeProperty1, 2);
            this.ucAutoCodeProperty1.Font = new System.Drawing.Font("B Nazanin", 9f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.ucAutoCodeProperty1.LabelText = "کالای خالی در صورتحساب:";
            this.ucAutoCodeProperty1.Location = new System.Drawing.Point(3, 3);
            this.ucAutoCodeProperty1.lstColumnsSize = new int[] { 100, 120, 70 };
            this.ucAutoCodeProperty1.Name = "ucAutoCodeProperty1";
            this.ucAutoCodeProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCodeProperty1.ShowDeleteButton = false;
            this.ucAutoCodeProperty1.ShowEditButton = false;
            this.ucAutoCodeProperty1.ShowOtherButton = false;
            this.ucAutoCodeProperty1.Size = new System.Drawing.Size(294, 26);
            this.ucAutoCodeProperty1.TabIndex = 1;
            this.ucAutoCodeProperty1.txtText = "";
            this.ucAutoCodeProperty1.txtWaterMarkText = "ورود کد کالا جهت افزودن به فاکتور";

            // label16
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.label16.Location = new System.Drawing.Point(203, 32);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(94, 32);
            this.label16.TabIndex = 25;
            this.label16.Tag = "0";
            this.label16.Text = "شماره پیگیری/ کارت";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // tableLayoutPanel11
            this.tableLayoutPanel11.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel11, 4);
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                100f));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Percent,
                100f));
            this.tableLayoutPanel11.Controls.Add(this.label19, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.txtFactorDescription, 1, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(2, 452);
            this.tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel11.Name = "TableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Percent,
                100f));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(974, 28);
            this.tableLayoutPanel11.TabIndex = 8;

            // label19
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.label19.Location = new System.Drawing.Point(877, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(94, 28);
            this.label19.TabIndex = 4;
            this.label19.Tag = "0";
            this.label19.Text = "شرح فاکتور";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // txtFactorDescription
            this.txtFactorDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtFactorDescription.DisabledReplacePersianChar = false;
            this.txtFactorDescription.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.txtFactorDescription.HelpIndex = null;
            this.txtFactorDescription.Location = new System.Drawing.Point(1, 1);
            this.txtFactorDescription.Margin = new System.Windows.Forms.Padding(1);
            this.txtFactorDescription.Multiline = true;
            this.txtFactorDescription.Name = "txtFactorDescription";
            this.txtFactorDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFactorDescription.Size = new System.Drawing.Size(872, 24);
            this.txtFactorDescription.TabIndex = 0;
            this.txtFactorDescription.Tag = "1";
            this.txtFactorDescription.WaterMark = "";

            // tabPage2
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.tableLayoutPanel5);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(984, 628);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "تنظیمات فاکتور";

            // tableLayoutPanel5
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Percent,
                100f));
            this.tableLayoutPanel5.Controls.Add(this.ucOrganization, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.tafsiliSeller, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.tafsiliAccountant, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.tafsiliAgent, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.tafsiliSalesSupervisor, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel8, 0, 6);
            this.tableLayoutPanel5.Controls.Add(this.ucGoodTrackingCode1, 0, 5);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 10;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                32f));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                32f));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                32f));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                32f));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                32f));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                32f));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                32f));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                32f));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                32f));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute,
                32f));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(978, 622);
            this.tableLayoutPanel5.TabIndex = 20;

            // ucOrganization
            this.ucOrganization.AddBlankRow = false;
            this.ucOrganization.Changed = false;
            this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucOrganization.Font = new System.Drawing.Font("B Nazanin", 9f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.ucOrganization.LableText = "واحد سازمانی:";
            this.ucOrganization.Location = new System.Drawing.Point(568, 131);
            this.ucOrganization.lstColumnsSize = new int[] { 150 };
            this.ucOrganization.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganization.Name = "organizationchecks";
            this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(406, 26);
            this.ucOrganization.TabIndex = 31;

            // tafsiliSeller
            this.tafsiliSeller.AI_ID_Moin = 0;
            this.tafsiliSeller.btnText = "نام تفضیلی";
            this.tafsiliSeller.Changed = false;
            this.tafsiliSeller.ChangedTafsili = false;
            this.tafsiliSeller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tafsiliSeller.FC_ID = 0;
            this.tafsiliSeller.Font = new System.Drawing.Font("B Nazanin", 9f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.tafsiliSeller.LabelText = "فروشنده (پیشفرض صورتحساب):";
            this.tafsiliSeller.lblText = "";
            this.tafsiliSeller.Location = new System.Drawing.Point(4, 3);
            this.tafsiliSeller.lstColumnsSize = new int[] { 150, 120, 40 };
            this.tafsiliSeller.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tafsiliSeller.MyBankAccount = null;
            this.tafsiliSeller.MyCompany = null;
            this.tafsiliSeller.MyCost = null;
            this.tafsiliSeller.MyPeople = null;
            this.tafsiliSeller.MySandoogh = null;
            this.tafsiliSeller.MyService = null;
            this.tafsiliSeller.MyTafsili = null;
            this.tafsiliSeller.Name = "tafsilichecks";
            this.tafsiliSeller.NoeHesabTafsiliList =
                (System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)
                manager.GetObject("tafsilichecks.NoeHesabTafsiliList3");
            this.tafsiliSeller.Pro_ID_VahedMali = 0;
            this.tafsiliSeller.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tafsiliSeller.ShowRemind = false;
            this.tafsiliSeller.Size = new System.Drawing.Size(970, 26);
            this.tafsiliSeller.TabIndex = 18;
            this.tafsiliSeller.ToDate = 0;
            this.tafsiliSeller.txtText = "";
            this.tafsiliSeller.txtWaterMarkText = "نام تفضیلی";

            // tafsiliAccountant
            this.tafsiliAccountant.AI_ID_Moin = 0;
            this.tafsiliAccountant.btnText = "نام تفضیلی";
            this.tafsiliAccountant.Changed = false;
            this.tafsiliAccountant.ChangedTafsili = false;
            this.tafsiliAccountant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tafsiliAccountant.FC_ID = 0;
            this.tafsiliAccountant.Font = new System.Drawing.Font("B Nazanin", 9f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.tafsiliAccountant.LabelText = "حسابدار (پیشفرض صورتحساب):";
            this.tafsiliAccountant.lblText = "";
            this.tafsiliAccountant.Location = new System.Drawing.Point(4, 35);
            this.tafsiliAccountant.lstColumnsSize = new int[] { 150, 120, 40 };
            this.tafsiliAccountant.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tafsiliAccountant.MyBankAccount = null;
            this.tafsiliAccountant.MyCompany = null;
            this.tafsiliAccountant.MyCost = null;
            this.tafsiliAccountant.MyPeople = null;
            this.tafsiliAccountant.MySandoogh = null;
            this.tafsiliAccountant.MyService = null;
            this.tafsiliAccountant.MyTafsili = null;
            this.tafsiliAccountant.Name = "tafsilichecks";
            this.tafsiliAccountant.NoeHesabTafsiliList =
                (System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)
                manager.GetObject("tafsilichecks.NoeHesabTafsiliList4");
            this.tafsiliAccountant.Pro_ID_VahedMali = 0;
            this.tafsiliAccountant.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tafsiliAccountant.ShowRemind = false;
            this.tafsiliAccountant.Size = new System.Drawing.Size(970, 26);
            this.tafsiliAccountant.TabIndex = 18;
            this.tafsiliAccountant.ToDate = 0;
            this.tafsiliAccountant.txtText = "";
            this.tafsiliAccountant.txtWaterMarkText = "نام تفضیلی";

            // tafsiliAgent
            this.tafsiliAgent.AI_ID_Moin = 0;
            this.tafsiliAgent.btnText = "نام تفضیلی";
            this.tafsiliAgent.Changed = false;
            this.tafsiliAgent.ChangedTafsili = false;
            this.tafsiliAgent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tafsiliAgent.FC_ID = 0;
            this.tafsiliAgent.Font = new System.Drawing.Font("B Nazanin", 9f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.tafsiliAgent.LabelText = "نماینده (پیشفرض صورتحساب):";
            this.tafsiliAgent.lblText = "";
            this.tafsiliAgent.Location = new System.Drawing.Point(4, 67);
            this.tafsiliAgent.lstColumnsSize = new int[] { 150, 120, 40 };
            this.tafsiliAgent.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tafsiliAgent.MyBankAccount = null;
            this.tafsiliAgent.MyCompany = null;
            this.tafsiliAgent.MyCost = null;
            this.tafsiliAgent.MyPeople = null;
            this.tafsiliAgent.MySandoogh = null;
            this.tafsiliAgent.MyService = null;
            this.tafsiliAgent.MyTafsili = null;
            this.tafsiliAgent.Name = "tafsilichecks";
            this.tafsiliAgent.NoeHesabPeriod = (ALSARIA.Enums.NoeHesab)48;
            this.tafsiliAgent.NoeHesabTafsiliList =
                (System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)
                manager.GetObject("tafsilichecks.NoeHesabTafsiliList5");
            this.tafsiliAgent.Pro_ID_VahedMali = 0;
            this.tafsiliAgent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tafsiliAgent.ShowRemind = false;
            this.tafsiliAgent.Size = new System.Drawing.Size(970, 26);
            this.tafsiliAgent.TabIndex = 18;
            this.tafsiliAgent.ToDate = 0;
            this.tafsiliAgent.txtText = "";
            this.tafsiliAgent.txtWaterMarkText = "نام تفضیلی";

            // tafsiliSalesSupervisor
            this.tafsiliSalesSupervisor.AI_ID_Moin = 0;
            this.tafsiliSalesSupervisor.btnText = "نام تفضیلی";
            this.tafsiliSalesSupervisor.Changed = false;
            this.tafsiliSalesSupervisor.ChangedTafsili = false;
            this.tafsiliSalesSupervisor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tafsiliSalesSupervisor.FC_ID = 0;
            this.tafsiliSalesSupervisor.Font = new System.Drawing.Font("B Nazanin", 9f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.tafsiliSalesSupervisor.LabelText = "سرپرست فروش (پیشفرض صورتحساب):";
            this.tafsiliSalesSupervisor.lblText = "";
            this.tafsiliSalesSupervisor.Location = new System.Drawing.Point(4, 99);
            this.tafsiliSalesSupervisor.lstColumnsSize = new int[] { 150, 120, 40 };
            this.tafsiliSalesSupervisor.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tafsiliSalesSupervisor.MyBankAccount = null;
            this.tafsiliSalesSupervisor.MyCompany = null;
            this.tafsiliSalesSupervisor.MyCost = null;
            this.tafsiliSalesSupervisor.MyPeople = null;
            this.tafsiliSalesSupervisor.MySandoogh = null;
            this.tafsiliSalesSupervisor.MyService = null;
            this.tafsiliSalesSupervisor.MyTafsili = null;
            this.tafsiliSalesSupervisor.Name = "tafsilichecks";
            this.tafsiliSalesSupervisor.NoeHesabPeriod = (ALSARIA.Enums.NoeHesab)52;
            this.tafsiliSalesSupervisor.NoeHesabTafsiliList =
                (System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)
                manager.GetObject("tafsilichecks.NoeHesabTafsiliList8");
            this.tafsiliSalesSupervisor.Pro_ID_VahedMali = 0;
            this.tafsiliSalesSupervisor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tafsiliSalesSupervisor.ShowRemind = false;
            this.tafsiliSalesSupervisor.Size = new System.Drawing.Size(970, 26);
            this.tafsiliSalesSupervisor.TabIndex = 18;
            this.tafsiliSalesSupervisor.ToDate = 0;
            this.tafsiliSalesSupervisor.txtText = "";
            this.tafsiliSalesSupervisor.txtWaterMarkText = "نام تفضیلی";

            // tableLayoutPanel8
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Absolute,
                230f));
            this.tableLayoutPanel8.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.Controls.Add(this.txtOnSaleSerno,
                1,
                0);
            this.tableLayoutPanel8.Controls.Add(this.label14,
                0,
                0);
            this.tableLayoutPanel8.Enabled = false;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(396, 195);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Percent,
                100f));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(579, 24);
            this.tableLayoutPanel8.TabIndex = 21;
            this.tableLayoutPanel8.Visible = false;

            // txtOnSaleSerno
            this.txtOnSaleSerno.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtOnSaleSerno.DisabledReplacePersianChar = false;
            this.txtOnSaleSerno.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.txtOnSaleSerno.HelpIndex = null;
            this.txtOnSaleSerno.Location = new System.Drawing.Point(1, 1);
            this.txtOnSaleSerno.Margin = new System.Windows.Forms.Padding(1);
            this.txtOnSaleSerno.Multiline = true;
            this.txtOnSaleSerno.Name = "txtOnSaleSerno";
            this.txtOnSaleSerno.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOnSaleSerno.Size = new System.Drawing.Size(347, 22);
            this.txtOnSaleSerno.TabIndex = 0;
            this.txtOnSaleSerno.Tag = "1";
            this.txtOnSaleSerno.WaterMark = "";

            // label14
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Font = new System.Drawing.Font("B Nazanin", 11.25f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.label14.Location = new System.Drawing.Point(352, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(224, 24);
            this.label14.TabIndex = 0;
            this.label14.Tag = "0";
            this.label14.Text = "محاسبه بصورت خودکار از بابت مالیات بر ارزش افزوده";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // ucGoodTrackingCode1
            this.ucGoodTrackingCode1.Changed = false;
            this.ucGoodTrackingCode1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucGoodTrackingCode1.Font = new System.Drawing.Font("B Nazanin", 9f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point);
            this.ucGoodTrackingCode1.Location = new System.Drawing.Point(665, 163);
            this.ucGoodTrackingCode1.lstColumnsSize = new int[] { 150 };
            this.ucGoodTrackingCode1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGoodTrackingCode1.Mat_ID = 0L;
            this.ucGoodTrackingCode1.Name = "ucGoodTrackingCode1";
            this.ucGoodTrackingCode1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGoodTrackingCode1.Size = new System.Drawing.Size(309, 26);
            this.ucGoodTrackingCode1.TabIndex = 32;
            this.ucGoodTrackingCode1.txtText = "ثبت خودکاRرد, برای فاکتور های ورودی کالا های غیر انباری";

            // btnView
            this.btnView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnView.Font = new System.Drawing.Font("B Nazanin", 8.25f,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            this.btnView.Image =
                (System.Drawing.Image)(manager.GetObject("brnVeiw.Image"));
            this.btnView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnView.Location = new System.Drawing.Point(787, 3);
            this.btnView.Name = "brnVeiw";
            this.btnView.Size = new System.Drawing.Size(54, 26);
            this.btnView.TabIndex = 0;
            this.btnView.TabStop = false;
            this.btnView.Tag = "0";
            this.btnView.Text = "مشاهده";
            this.btnView.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnView.ThemeIconID = "Key";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);

            // frmPishFactorForooshAdd
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(992, 702);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(790, 580);
            this.Name = "frmPishFactorForooshAdd";
            this.Text = "ورود پیش فاکتور فروش";
            this.FormClosing +=
                new System.Windows.Forms.FormClosingEventHandler(
                    this.frmPishFactorForooshAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmPishFactorForooshAdd_Load);
            this.KeyDown +=
                new System.Windows.Forms.KeyEventHandler(this.frmPishFactorForooshAdd_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanelRealTotalFinalPriceFooder.ResumeLayout(false);
            this.tableLayoutPanelRealTotalFinalPriceFooder.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem exportToExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendToFinancialFormToolStripMenuItem;
        private ALSARIA.Controls.sTabPage tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label2;
        private ALSARIA.Controls.sTextBox txtRayan;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private ALSARIA.Controls.sTextBox txtFactorNumber;
        private System.Windows.Forms.Label label3;
        private ALSARIA.Controls.sTextBox txtSerial;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label12;
        private ALSARIA.Controls.sTextBox txtShabaNumber;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private ALSARIA.Controls.sTextBox txtSerial2;
        private ALSARIA.Controls.sTextBox txtFactorNumber2;
        private System.Windows.Forms.Label label17;
        private ALSARIA.Controls.sCheckBox cbShowDialog;
        private ALSARIA.Controls.sTextBox txtExibation;
        private System.Windows.Forms.Label label15;
        private ALSARIA.Controls.sTextBox txtStoreName;
        private ALSARIA.Controls.sTextBox txtStore;
        private ALSARIA.Controls.sTextBox txtStoreCode;
        private System.Windows.Forms.Label label7;
        private ALSARIA.Controls.sTextBox txtPeopleName;
        private ALSARIA.Controls.sTextBox txtPeopleCode;
        private System.Windows.Forms.Label label6;
        private ALSARIA.Controls.sTextBox txtName;
        private ALSARIA.Controls.sTextBox txtDisCode;
        private System.Windows.Forms.Label lblCustomerCode;
        private ALSARIA.Controls.sTextBox txtPeopleSupName;
        private System.Windows.Forms.Label label9;
        private ALSARIA.UserControls.ucDateTime ucPeopleSupBranch;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private ALSARIA.Controls.sButton btnSaveEdit;
        private ALSARIA.Controls.sButton btnShowCompletePeopleCard;
        private ALSARIA.Controls.sButton btnShowPS;
        private ALSARIA.Controls.sButton btnCompletePeopleCard;
        private ALSARIA.Controls.sButton btnGoodsWorkSheet;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private ALSARIA.Controls.sCheckBox chkCashChange;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private ALSARIA.UserControls.ucTafsiliProperty tafsiliCashChange;
        private ALSARIA.Controls.sTextBox txtCashChange;
        private ALSARIA.Controls.sTextBox txtCashChangeSerial;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRealTotalFinalPriceFooder;
        private System.Windows.Forms.Label label13;
        private ALSARIA.Controls.sTextBox txtFinalPriceFooder;
        private ALSARIA.UserControls.ucTafsiliProperty tafsiliDebtors;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Label label21;
        private ALSARIA.Controls.sTextBox txtDiscountCode;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCodeProperty1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.Label label19;
        private ALSARIA.Controls.sTextBox txtFactorDescription;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganization;
        private ALSARIA.UserControls.ucTafsiliProperty tafsiliSeller;
        private ALSARIA.UserControls.ucTafsiliProperty tafsiliAccountant;
        private ALSARIA.UserControls.ucTafsiliProperty tafsiliAgent;
        private ALSARIA.UserControls.ucTafsiliProperty tafsiliSalesSupervisor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private ALSARIA.Controls.sTextBox txtOnSaleSerno;
        private System.Windows.Forms.Label label14;
        private ALSARIA.UserControls.ucTrackingCode ucGoodTrackingCode1;
        private ALSARIA.Controls.sButton btnView;
        private ALSARIA.Controls.sPanelKeys panel1;
        private ALSARIA.Controls.sButton btnSecond;
        private ALSARIA.Controls.sButton btnExitFactor;
        private ALSARIA.Controls.sButton btnInsert;
        private ALSARIA.Controls.sButton btnHelp;
        private ALSARIA.Controls.sButton btnSmsCheck;
        private ALSARIA.Controls.sButton btnNew;
        private ALSARIA.Controls.sButton btnSaveFactor;
    }
}
