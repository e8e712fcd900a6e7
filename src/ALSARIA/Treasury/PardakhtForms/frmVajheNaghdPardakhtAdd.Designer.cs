namespace ALSARIA.Treasury.PardakhtForms
{
    partial class frmVajheNaghdPardakhtAdd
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVajheNaghdPardakhtAdd));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucDate = new ALSARIA.UserControls.ucDateTime();
            this.lblTarikh = new System.Windows.Forms.Label();
            this.txtSharh = new ALSARIA.Controls.sTextBox();
            this.txtPrice = new ALSARIA.Controls.sTextBox();
            this.lblSharh = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.ucTafsiliPardakhtKonandeh = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucTafsiliDaryaftKonandeh = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucAutoCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.tabControl = new ALSARIA.Controls.sTabPage();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.tabPageOther = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTrackingCode = new ALSARIA.UserControls.ucTrackingCode();
            this.ucProject = new ALSARIA.Trade.Control.ucProjectProperty();
            this.ucContract = new ALSARIA.Trade.Control.ucContractProperty();
            this.ucBooth = new ALSARIA.UserControls.ucBoothProperty();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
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
            this.groupBox1.Size = new System.Drawing.Size(590, 294);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اطلاعات پرداخت";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucOrganization, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucDate, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTarikh, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtSharh, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtPrice, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblSharh, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblPrice, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliPardakhtKonandeh, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliDaryaftKonandeh, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCode, 0, 0);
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(584, 272);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = false;
            this.ucOrganization.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganization, 3);
            this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucOrganization.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganization.LableText = "واحد مالی :";
            this.ucOrganization.Location = new System.Drawing.Point(186, 35);
            this.ucOrganization.lstColumnsSize = new int[] { 170 };
            this.ucOrganization.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganization.Name = "ucOrganization";
            this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(394, 26);
            this.ucOrganization.TabIndex = 1;
            this.ucOrganization.SelectedIndexChanged += new ALSARIA.UserControls.ucOrganizationProperty.delSelectedIndexChanged(this.ucOrganization_SelectedIndexChanged);
            // 
            // ucDate
            // 
            this.ucDate.Changed = false;
            this.ucDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDate.Location = new System.Drawing.Point(194, 67);
            this.ucDate.lstColumnsSize = new int[] { 120, 70 };
            this.ucDate.Name = "ucDate";
            this.ucDate.Padding = new System.Windows.Forms.Padding(1);
            this.ucDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDate.Size = new System.Drawing.Size(217, 26);
            this.ucDate.TabIndex = 3;
            this.ucDate.Tag = "Required";
            // 
            // lblTarikh
            // 
            this.lblTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTarikh.Location = new System.Drawing.Point(417, 64);
            this.lblTarikh.Name = "lblTarikh";
            this.lblTarikh.Size = new System.Drawing.Size(164, 32);
            this.lblTarikh.TabIndex = 16;
            this.lblTarikh.Tag = "Label";
            this.lblTarikh.Text = "تاریخ :";
            this.lblTarikh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSharh
            // 
            this.txtSharh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSharh.DisabledReplacePersianChar = false;
            this.txtSharh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSharh.HelpIndex = null;
            this.txtSharh.Location = new System.Drawing.Point(3, 195);
            this.txtSharh.Multiline = true;
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSharh.Size = new System.Drawing.Size(408, 26);
            this.txtSharh.TabIndex = 7;
            this.txtSharh.Tag = "Optional";
            this.txtSharh.WaterMark = "";
            this.txtSharh.TextChanged += new System.EventHandler(this.txtSharh_TextChanged);
            // 
            // txtPrice
            // 
            this.txtPrice.DisabledReplacePersianChar = false;
            this.txtPrice.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPrice.HelpIndex = null;
            this.txtPrice.Location = new System.Drawing.Point(261, 163);
            this.txtPrice.MaxLength = 15;
            this.txtPrice.Multiline = true;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPrice.Size = new System.Drawing.Size(150, 26);
            this.txtPrice.TabIndex = 6;
            this.txtPrice.Tag = "Required";
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtPrice.WaterMark = "...";
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            // 
            // lblSharh
            // 
            this.lblSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSharh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSharh.Location = new System.Drawing.Point(417, 192);
            this.lblSharh.Name = "lblSharh";
            this.lblSharh.Size = new System.Drawing.Size(164, 32);
            this.lblSharh.TabIndex = 15;
            this.lblSharh.Tag = "Label";
            this.lblSharh.Text = "شرح :";
            this.lblSharh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPrice
            // 
            this.lblPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrice.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPrice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrice.Location = new System.Drawing.Point(417, 160);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(164, 32);
            this.lblPrice.TabIndex = 3;
            this.lblPrice.Tag = "Label";
            this.lblPrice.Text = "مبلغ :";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucTafsiliPardakhtKonandeh
            // 
            this.ucTafsiliPardakhtKonandeh.AI_ID_Moin = 0;
            this.ucTafsiliPardakhtKonandeh.btnText = "F6";
            this.ucTafsiliPardakhtKonandeh.Changed = false;
            this.ucTafsiliPardakhtKonandeh.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsiliPardakhtKonandeh, 2);
            this.ucTafsiliPardakhtKonandeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliPardakhtKonandeh.FC_ID = 0;
            this.ucTafsiliPardakhtKonandeh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsiliPardakhtKonandeh.LabelText = "پرداخت کننده :";
            this.ucTafsiliPardakhtKonandeh.lblText = "";
            this.ucTafsiliPardakhtKonandeh.Location = new System.Drawing.Point(4, 99);
            this.ucTafsiliPardakhtKonandeh.lstColumnsSize = new int[] { 170, 150, 54 };
            this.ucTafsiliPardakhtKonandeh.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliPardakhtKonandeh.MyBankAccount = null;
            this.ucTafsiliPardakhtKonandeh.MyCompany = null;
            this.ucTafsiliPardakhtKonandeh.MyCost = null;
            this.ucTafsiliPardakhtKonandeh.MyPeople = null;
            this.ucTafsiliPardakhtKonandeh.MySandoogh = null;
            this.ucTafsiliPardakhtKonandeh.MyService = null;
            this.ucTafsiliPardakhtKonandeh.MyTafsili = null;
            this.ucTafsiliPardakhtKonandeh.Name = "ucTafsiliPardakhtKonandeh";
            this.ucTafsiliPardakhtKonandeh.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Sandoogh;
            this.ucTafsiliPardakhtKonandeh.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Sandoogh;
            this.ucTafsiliPardakhtKonandeh.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsiliPardakhtKonandeh.NoeHesabTafsiliList")));
            this.ucTafsiliPardakhtKonandeh.Pro_ID_VahedMali = 0;
            this.ucTafsiliPardakhtKonandeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliPardakhtKonandeh.ShowRemind = true;
            this.ucTafsiliPardakhtKonandeh.Size = new System.Drawing.Size(576, 26);
            this.ucTafsiliPardakhtKonandeh.TabIndex = 4;
            this.ucTafsiliPardakhtKonandeh.ToDate = 0;
            this.ucTafsiliPardakhtKonandeh.txtText = "";
            this.ucTafsiliPardakhtKonandeh.txtWaterMarkText = "...";
            // 
            // ucTafsiliDaryaftKonandeh
            // 
            this.ucTafsiliDaryaftKonandeh.AI_ID_Moin = 0;
            this.ucTafsiliDaryaftKonandeh.btnText = "F7";
            this.ucTafsiliDaryaftKonandeh.Changed = false;
            this.ucTafsiliDaryaftKonandeh.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsiliDaryaftKonandeh, 2);
            this.ucTafsiliDaryaftKonandeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliDaryaftKonandeh.FC_ID = 0;
            this.ucTafsiliDaryaftKonandeh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsiliDaryaftKonandeh.LabelText = "دریافت کننده :";
            this.ucTafsiliDaryaftKonandeh.lblText = "";
            this.ucTafsiliDaryaftKonandeh.Location = new System.Drawing.Point(4, 131);
            this.ucTafsiliDaryaftKonandeh.lstColumnsSize = new int[] { 170, 150, 54 };
            this.ucTafsiliDaryaftKonandeh.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliDaryaftKonandeh.MyBankAccount = null;
            this.ucTafsiliDaryaftKonandeh.MyCompany = null;
            this.ucTafsiliDaryaftKonandeh.MyCost = null;
            this.ucTafsiliDaryaftKonandeh.MyPeople = null;
            this.ucTafsiliDaryaftKonandeh.MySandoogh = null;
            this.ucTafsiliDaryaftKonandeh.MyService = null;
            this.ucTafsiliDaryaftKonandeh.MyTafsili = null;
            this.ucTafsiliDaryaftKonandeh.Name = "ucTafsiliDaryaftKonandeh";
            this.ucTafsiliDaryaftKonandeh.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.ShakhsiEghdam;
            this.ucTafsiliDaryaftKonandeh.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.ShakhsiEghdam;
            this.ucTafsiliDaryaftKonandeh.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsiliDaryaftKonandeh.NoeHesabTafsiliList")));
            this.ucTafsiliDaryaftKonandeh.Pro_ID_VahedMali = 0;
            this.ucTafsiliDaryaftKonandeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliDaryaftKonandeh.ShowRemind = true;
            this.ucTafsiliDaryaftKonandeh.Size = new System.Drawing.Size(576, 26);
            this.ucTafsiliDaryaftKonandeh.TabIndex = 5;
            this.ucTafsiliDaryaftKonandeh.ToDate = 0;
            this.ucTafsiliDaryaftKonandeh.txtText = "";
            this.ucTafsiliDaryaftKonandeh.txtWaterMarkText = "...";
            // 
            // ucAutoCode
            // 
            this.ucAutoCode.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAutoCode, 2);
            this.ucAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAutoCode.LabelText = "کد :";
            this.ucAutoCode.Location = new System.Drawing.Point(3, 3);
            this.ucAutoCode.lstColumnsSize = new int[] { 170, 150, 70 };
            this.ucAutoCode.Name = "ucAutoCode";
            this.ucAutoCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCode.ShowDeleteButton = true;
            this.ucAutoCode.ShowEditButton = true;
            this.ucAutoCode.ShowOtherButton = true;
            this.ucAutoCode.Size = new System.Drawing.Size(578, 26);
            this.ucAutoCode.TabIndex = 0;
            this.ucAutoCode.txtText = "";
            this.ucAutoCode.txtWaterMarkText = "...";
            this.ucAutoCode.btnEditClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnEditClicked(this.ucAutoCode_btnEditClicked);
            this.ucAutoCode.btnDeleteClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnDeleteClicked(this.ucButton_Delete_Click);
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
            this.tabControl.Size = new System.Drawing.Size(604, 329);
            this.tabControl.TabIndex = 0;
            // 
            // tabPageMain
            // 
            this.tabPageMain.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageMain.Controls.Add(this.groupBox1);
            this.tabPageMain.Location = new System.Drawing.Point(4, 25);
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMain.Size = new System.Drawing.Size(596, 300);
            this.tabPageMain.TabIndex = 0;
            this.tabPageMain.Text = "اطلاعات اصلی";
            // 
            // tabPageOther
            // 
            this.tabPageOther.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageOther.Controls.Add(this.tableLayoutPanel2);
            this.tabPageOther.Location = new System.Drawing.Point(4, 25);
            this.tabPageOther.Name = "tabPageOther";
            this.tabPageOther.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOther.Size = new System.Drawing.Size(596, 300);
            this.tabPageOther.TabIndex = 2;
            this.tabPageOther.Text = "سایر اطلاعات";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.ucTrackingCode, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.ucProject, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ucContract, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucBooth, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(590, 294);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // ucTrackingCode
            // 
            this.ucTrackingCode.Changed = false;
            this.tableLayoutPanel2.SetColumnSpan(this.ucTrackingCode, 2);
            this.ucTrackingCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucTrackingCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTrackingCode.Location = new System.Drawing.Point(296, 205);
            this.ucTrackingCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTrackingCode.Mat_ID = 0;
            this.ucTrackingCode.Name = "ucTrackingCode";
            this.ucTrackingCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTrackingCode.Size = new System.Drawing.Size(290, 26);
            this.ucTrackingCode.TabIndex = 25;
            this.ucTrackingCode.txtText = "کد رهگیری";
            // 
            // ucProject
            // 
            this.ucProject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucProject.btnText = "...";
            this.ucProject.ChangedPlanningProgram = false;
            this.tableLayoutPanel2.SetColumnSpan(this.ucProject, 2);
            this.ucProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucProject.LabelText = "پروژه";
            this.ucProject.lblText = "";
            this.ucProject.Location = new System.Drawing.Point(3, 98);
            this.ucProject.lstColumnsSize = new int[] { 120, 100, 50 };
            this.ucProject.MyPlanningProgram = null;
            this.ucProject.MyPlanningProgramDetail = null;
            this.ucProject.Name = "ucProject";
            this.ucProject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucProject.ShowDetailRow = true;
            this.ucProject.Size = new System.Drawing.Size(584, 69);
            this.ucProject.TabIndex = 3;
            this.ucProject.txtText = "";
            this.ucProject.txtWaterMarkText = "پروژه";
            // 
            // ucContract
            // 
            this.ucContract.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucContract.btnText = "...";
            this.ucContract.ChangedContract = false;
            this.tableLayoutPanel2.SetColumnSpan(this.ucContract, 2);
            this.ucContract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucContract.LabelText = "قرارداد :";
            this.ucContract.lblText = "";
            this.ucContract.Location = new System.Drawing.Point(3, 3);
            this.ucContract.lstColumnsSize = new int[] { 120, 100, 50 };
            this.ucContract.MyContract = null;
            this.ucContract.Name = "ucContract";
            this.ucContract.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucContract.ShowDateTime = false;
            this.ucContract.Size = new System.Drawing.Size(584, 89);
            this.ucContract.TabIndex = 2;
            this.ucContract.txtText = "";
            this.ucContract.txtWaterMarkText = "قرارداد";
            // 
            // ucBooth
            // 
            this.ucBooth.btnText = "...";
            this.ucBooth.Changed = false;
            this.ucBooth.ChangedBooth = false;
            this.tableLayoutPanel2.SetColumnSpan(this.ucBooth, 2);
            this.ucBooth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBooth.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucBooth.lblText = "";
            this.ucBooth.Location = new System.Drawing.Point(3, 173);
            this.ucBooth.lstColumnsSize = new int[] { 120, 120, 54 };
            this.ucBooth.MyBooth = null;
            this.ucBooth.Name = "ucBooth";
            this.ucBooth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucBooth.Size = new System.Drawing.Size(584, 26);
            this.ucBooth.TabIndex = 24;
            this.ucBooth.txtText = "";
            this.ucBooth.txtWaterMarkText = "...";
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 329);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(604, 34);
            this.ucToolbar.TabIndex = 44;
            // 
            // frmVajheNaghdPardakhtAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(604, 363);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.ucToolbar);
            this.MinimumSize = new System.Drawing.Size(620, 340);
            this.Name = "frmVajheNaghdPardakhtAdd";
            this.Text = "پرداخت وجه نقد";
            this.Load += new System.EventHandler(this.ucButton_New_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBargehDaryaftPardakhtAdd_KeyDown);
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
        private System.Windows.Forms.Label lblTarikh;
        public ALSARIA.UserControls.ucDateTime ucDate;
        public ALSARIA.Controls.sTextBox txtPrice;
        public ALSARIA.Controls.sTextBox txtSharh;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliPardakhtKonandeh;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliDaryaftKonandeh;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCode;
        private ALSARIA.Controls.sTabPage tabControl;
        private System.Windows.Forms.TabPage tabPageMain;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganization;
        private System.Windows.Forms.TabPage tabPageOther;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ALSARIA.Trade.Control.ucContractProperty ucContract;
        private ALSARIA.Trade.Control.ucProjectProperty ucProject;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private ALSARIA.UserControls.ucBoothProperty ucBooth;
        private ALSARIA.UserControls.ucTrackingCode ucTrackingCode;
    }
}
