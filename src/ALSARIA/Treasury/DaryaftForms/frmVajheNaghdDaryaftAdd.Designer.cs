namespace ALSARIA.Treasury.DaryaftForms
{
    partial class frmVajheNaghdDaryaftAdd
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTafsiliCombo1 = new ALSARIA.UserControls.ucTafsiliComboProperty();
            this.ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucDate = new ALSARIA.UserControls.ucDateTime();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtSharh = new ALSARIA.Controls.sTextBox();
            this.txtPrice = new ALSARIA.Controls.sTextBox();
            this.lblSharh = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.ucTafsiliPropertyBed = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucTafsiliPropertyBal = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucAutoCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.txtDiscount = new ALSARIA.Controls.sTextBox();
            this.tabControl = new ALSARIA.Controls.sTabPage();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.tabPageOther = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTrackingCode1 = new ALSARIA.UserControls.ucTrackingCode();
            this.ucPlanningProgramProperty1 = new ALSARIA.Trade.Control.ucProjectProperty();
            this.ucContractProperty1 = new ALSARIA.Trade.Control.ucContractProperty();
            this.ucBoothProperty = new ALSARIA.UserControls.ucBoothProperty();
            this.ucToolBar = new ALSARIA.UserControls.ucToolbarProperty();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            this.tabPageOther.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(590, 304);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliCombo1, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucDate, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDate, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtSharh, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtPrice, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblSharh, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblPrice, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliPropertyBed, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliPropertyBal, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtDiscount, 2, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(584, 282);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucTafsiliCombo1
            // 
            this.ucTafsiliCombo1.AddBlankRow = false;
            this.ucTafsiliCombo1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsiliCombo1, 2);
            this.ucTafsiliCombo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliCombo1.Location = new System.Drawing.Point(248, 227);
            this.ucTafsiliCombo1.lstColumnsSize = new int[] { 170 };
            this.ucTafsiliCombo1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliCombo1.Name = "ucTafsiliCombo1";
            this.ucTafsiliCombo1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliCombo1.SelectedValue = 0L;
            this.ucTafsiliCombo1.Size = new System.Drawing.Size(332, 26);
            this.ucTafsiliCombo1.TabIndex = 17;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.ucOrganizationProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationProperty1, 3);
            this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(186, 35);
            this.ucOrganizationProperty1.lstColumnsSize = new int[] { 170 };
            this.ucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(394, 26);
            this.ucOrganizationProperty1.TabIndex = 1;
            this.ucOrganizationProperty1.SelectedIndexChanged += new ALSARIA.UserControls.ucOrganizationProperty.delSelectedIndexChanged(this.ucOrganizationProperty1_SelectedIndexChanged);
            // 
            // ucDate
            // 
            this.ucDate.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucDate, 2);
            this.ucDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDate.Location = new System.Drawing.Point(3, 67);
            this.ucDate.lstColumnsSize = new int[] { 142, 80 };
            this.ucDate.Name = "ucDate";
            this.ucDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDate.Size = new System.Drawing.Size(408, 26);
            this.ucDate.TabIndex = 3;
            // 
            // lblDate
            // 
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.Location = new System.Drawing.Point(417, 64);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(164, 32);
            this.lblDate.TabIndex = 16;
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSharh
            // 
            this.txtSharh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.txtSharh, 2);
            this.txtSharh.DisabledReplacePersianChar = false;
            this.txtSharh.HelpIndex = null;
            this.txtSharh.Location = new System.Drawing.Point(3, 195);
            this.txtSharh.Multiline = true;
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSharh.Size = new System.Drawing.Size(408, 26);
            this.txtSharh.TabIndex = 7;
            this.txtSharh.WaterMark = "";
            this.txtSharh.TextChanged += new System.EventHandler(this.txtSharh_TextChanged);
            // 
            // txtPrice
            // 
            this.txtPrice.DisabledReplacePersianChar = false;
            this.txtPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrice.HelpIndex = null;
            this.txtPrice.Location = new System.Drawing.Point(247, 163);
            this.txtPrice.MaxLength = 15;
            this.txtPrice.Multiline = true;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPrice.Size = new System.Drawing.Size(164, 26);
            this.txtPrice.TabIndex = 6;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            // 
            // lblSharh
            // 
            this.lblSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSharh.Location = new System.Drawing.Point(417, 192);
            this.lblSharh.Name = "lblSharh";
            this.lblSharh.Size = new System.Drawing.Size(164, 32);
            this.lblSharh.TabIndex = 15;
            this.lblSharh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPrice
            // 
            this.lblPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrice.Location = new System.Drawing.Point(417, 160);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(164, 32);
            this.lblPrice.TabIndex = 3;
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucTafsiliPropertyBed
            // 
            this.ucTafsiliPropertyBed.Changed = false;
            this.ucTafsiliPropertyBed.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsiliPropertyBed, 3);
            this.ucTafsiliPropertyBed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliPropertyBed.FC_ID = 0;
            this.ucTafsiliPropertyBed.lblText = "";
            this.ucTafsiliPropertyBed.Location = new System.Drawing.Point(4, 99);
            this.ucTafsiliPropertyBed.lstColumnsSize = new int[] { 170, 115, 50 };
            this.ucTafsiliPropertyBed.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliPropertyBed.MyBankAccount = null;
            this.ucTafsiliPropertyBed.MyCompany = null;
            this.ucTafsiliPropertyBed.MyCost = null;
            this.ucTafsiliPropertyBed.MyPeople = null;
            this.ucTafsiliPropertyBed.MySandoogh = null;
            this.ucTafsiliPropertyBed.MyService = null;
            this.ucTafsiliPropertyBed.MyTafsili = null;
            this.ucTafsiliPropertyBed.Name = "ucTafsiliPropertyBed";
            this.ucTafsiliPropertyBed.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.TamininKonandeh;
            this.ucTafsiliPropertyBed.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.TamininKonandeh;
            this.ucTafsiliPropertyBed.Pro_ID_VahedMali = 0;
            this.ucTafsiliPropertyBed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliPropertyBed.ShowRemind = true;
            this.ucTafsiliPropertyBed.Size = new System.Drawing.Size(576, 26);
            this.ucTafsiliPropertyBed.TabIndex = 4;
            this.ucTafsiliPropertyBed.ToDate = 0;
            this.ucTafsiliPropertyBed.txtText = "";
            // 
            // ucTafsiliPropertyBal
            // 
            this.ucTafsiliPropertyBal.Changed = false;
            this.ucTafsiliPropertyBal.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsiliPropertyBal, 3);
            this.ucTafsiliPropertyBal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliPropertyBal.FC_ID = 0;
            this.ucTafsiliPropertyBal.lblText = "";
            this.ucTafsiliPropertyBal.Location = new System.Drawing.Point(4, 131);
            this.ucTafsiliPropertyBal.lstColumnsSize = new int[] { 170, 115, 50 };
            this.ucTafsiliPropertyBal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliPropertyBal.MyBankAccount = null;
            this.ucTafsiliPropertyBal.MyCompany = null;
            this.ucTafsiliPropertyBal.MyCost = null;
            this.ucTafsiliPropertyBal.MyPeople = null;
            this.ucTafsiliPropertyBal.MySandoogh = null;
            this.ucTafsiliPropertyBal.MyService = null;
            this.ucTafsiliPropertyBal.MyTafsili = null;
            this.ucTafsiliPropertyBal.Name = "ucTafsiliPropertyBal";
            this.ucTafsiliPropertyBal.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Anbar;
            this.ucTafsiliPropertyBal.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Anbar;
            this.ucTafsiliPropertyBal.Pro_ID_VahedMali = 0;
            this.ucTafsiliPropertyBal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliPropertyBal.ShowRemind = true;
            this.ucTafsiliPropertyBal.Size = new System.Drawing.Size(576, 26);
            this.ucTafsiliPropertyBal.TabIndex = 5;
            this.ucTafsiliPropertyBal.ToDate = 0;
            this.ucTafsiliPropertyBal.txtText = "";
            // 
            // ucAutoCode
            // 
            this.ucAutoCode.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAutoCode, 3);
            this.ucAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCode.Location = new System.Drawing.Point(3, 3);
            this.ucAutoCode.lstColumnsSize = new int[] { 170, 150, 70 };
            this.ucAutoCode.Name = "ucAutoCode";
            this.ucAutoCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCode.ShowDeleteButton = true;
            this.ucAutoCode.ShowEditButton = true;
            this.ucAutoCode.Size = new System.Drawing.Size(578, 26);
            this.ucAutoCode.TabIndex = 0;
            this.ucAutoCode.txtText = "";
            this.ucAutoCode.btnEditClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnEditClicked(this.ucAutoCodeProperty1_btnEditClicked);
            this.ucAutoCode.btnDeleteClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnDeleteClicked(this.ucAutoCodeProperty1_btnDeleteClicked);
            // 
            // txtDiscount
            // 
            this.txtDiscount.DisabledReplacePersianChar = false;
            this.txtDiscount.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDiscount.HelpIndex = null;
            this.txtDiscount.Location = new System.Drawing.Point(71, 227);
            this.txtDiscount.MaxLength = 20;
            this.txtDiscount.Multiline = true;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDiscount.Size = new System.Drawing.Size(170, 26);
            this.txtDiscount.TabIndex = 18;
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscount.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageMain);
            this.tabControl.Controls.Add(this.tabPageOther);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.RightToLeftLayout = true;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(604, 339);
            this.tabControl.TabIndex = 0;
            // 
            // tabPageMain
            // 
            this.tabPageMain.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageMain.Controls.Add(this.groupBox1);
            this.tabPageMain.Location = new System.Drawing.Point(4, 25);
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMain.Size = new System.Drawing.Size(596, 310);
            this.tabPageMain.TabIndex = 0;
            // 
            // tabPageOther
            // 
            this.tabPageOther.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageOther.Controls.Add(this.tableLayoutPanel2);
            this.tabPageOther.Location = new System.Drawing.Point(4, 25);
            this.tabPageOther.Name = "tabPageOther";
            this.tabPageOther.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOther.Size = new System.Drawing.Size(596, 310);
            this.tabPageOther.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.ucTrackingCode1, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.ucPlanningProgramProperty1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ucContractProperty1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucBoothProperty, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(590, 304);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // ucTrackingCode1
            // 
            this.ucTrackingCode1.Changed = false;
            this.tableLayoutPanel2.SetColumnSpan(this.ucTrackingCode1, 2);
            this.ucTrackingCode1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucTrackingCode1.Location = new System.Drawing.Point(297, 205);
            this.ucTrackingCode1.Mat_ID = 0L;
            this.ucTrackingCode1.Name = "ucTrackingCode1";
            this.ucTrackingCode1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTrackingCode1.Size = new System.Drawing.Size(290, 26);
            this.ucTrackingCode1.TabIndex = 25;
            // 
            // ucPlanningProgramProperty1
            // 
            this.ucPlanningProgramProperty1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucPlanningProgramProperty1.ChangedPlanningProgram = false;
            this.tableLayoutPanel2.SetColumnSpan(this.ucPlanningProgramProperty1, 2);
            this.ucPlanningProgramProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPlanningProgramProperty1.lblText = "";
            this.ucPlanningProgramProperty1.Location = new System.Drawing.Point(3, 98);
            this.ucPlanningProgramProperty1.lstColumnsSize = new int[] { 120, 100, 50 };
            this.ucPlanningProgramProperty1.MyPlanningProgram = null;
            this.ucPlanningProgramProperty1.MyPlanningProgramDetail = null;
            this.ucPlanningProgramProperty1.Name = "ucPlanningProgramProperty1";
            this.ucPlanningProgramProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucPlanningProgramProperty1.ShowDetailRow = true;
            this.ucPlanningProgramProperty1.Size = new System.Drawing.Size(584, 69);
            this.ucPlanningProgramProperty1.TabIndex = 3;
            this.ucPlanningProgramProperty1.txtText = "";
            // 
            // ucContractProperty1
            // 
            this.ucContractProperty1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucContractProperty1.ChangedContract = false;
            this.tableLayoutPanel2.SetColumnSpan(this.ucContractProperty1, 2);
            this.ucContractProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucContractProperty1.lblText = "";
            this.ucContractProperty1.Location = new System.Drawing.Point(3, 3);
            this.ucContractProperty1.lstColumnsSize = new int[] { 120, 100, 50 };
            this.ucContractProperty1.MyContract = null;
            this.ucContractProperty1.Name = "ucContractProperty1";
            this.ucContractProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucContractProperty1.ShowDateTime = false;
            this.ucContractProperty1.Size = new System.Drawing.Size(584, 89);
            this.ucContractProperty1.TabIndex = 2;
            this.ucContractProperty1.txtText = "";
            // 
            // ucBoothProperty
            // 
            this.ucBoothProperty.Changed = false;
            this.ucBoothProperty.ChangedBooth = false;
            this.tableLayoutPanel2.SetColumnSpan(this.ucBoothProperty, 2);
            this.ucBoothProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBoothProperty.lblText = "";
            this.ucBoothProperty.Location = new System.Drawing.Point(4, 173);
            this.ucBoothProperty.lstColumnsSize = new int[] { 120, 120, 54 };
            this.ucBoothProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucBoothProperty.MyBooth = null;
            this.ucBoothProperty.Name = "ucBoothProperty";
            this.ucBoothProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucBoothProperty.Size = new System.Drawing.Size(582, 26);
            this.ucBoothProperty.TabIndex = 24;
            this.ucBoothProperty.txtText = "";
            // 
            // ucToolBar
            // 
            this.ucToolBar.Changed = false;
            this.ucToolBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolBar.Location = new System.Drawing.Point(0, 339);
            this.ucToolBar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolBar.Name = "ucToolBar";
            this.ucToolBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolBar.Size = new System.Drawing.Size(604, 34);
            this.ucToolBar.TabIndex = 45;
            // 
            // frmVajheNaghdDaryaftAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(604, 373);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.ucToolBar);
            this.MinimumSize = new System.Drawing.Size(620, 340);
            this.Name = "frmVajheNaghdDaryaftAdd";
            this.Load += new System.EventHandler(this.frmVajheNaghdDaryaftAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVajheNaghdDaryaftAdd_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageMain.ResumeLayout(false);
            this.tabPageOther.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblSharh;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Label lblDate;
        public ALSARIA.UserControls.ucDateTime ucDate;
        public ALSARIA.Controls.sTextBox txtPrice;
        public ALSARIA.Controls.sTextBox txtSharh;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliPropertyBed;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliPropertyBal;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCode;
        private ALSARIA.Controls.sTabPage tabControl;
        private System.Windows.Forms.TabPage tabPageMain;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationProperty1;
        private System.Windows.Forms.TabPage tabPageOther;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ALSARIA.Trade.Control.ucContractProperty ucContractProperty1;
        private ALSARIA.Trade.Control.ucProjectProperty ucPlanningProgramProperty1;
        private ALSARIA.UserControls.ucToolbarProperty ucToolBar;
        private ALSARIA.UserControls.ucBoothProperty ucBoothProperty;
        private ALSARIA.UserControls.ucTafsiliComboProperty ucTafsiliCombo1;
        private ALSARIA.Controls.sTextBox txtDiscount;
        private ALSARIA.UserControls.ucTrackingCode ucTrackingCode1;
    }
}
