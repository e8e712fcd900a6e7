namespace ALSARIA.Treasury.HavaleyeHesabdariForms
{
    partial class frmHavaleAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHavaleAdd));
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.ucDaryaftKonande = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucPardakhtKonande = new ALSARIA.UserControls.ucTafsiliProperty();
            this.lblTarikh = new System.Windows.Forms.Label();
            this.lblSharh = new System.Windows.Forms.Label();
            this.lblMablagh = new System.Windows.Forms.Label();
            this.ucTarikh = new ALSARIA.UserControls.ucDateTime();
            this.txtMablagh = new ALSARIA.Controls.sTextBox();
            this.txtSharh = new ALSARIA.Controls.sTextBox();
            this.tabMain = new ALSARIA.Controls.sTabPage();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.tabPageOther = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelOther = new System.Windows.Forms.TableLayoutPanel();
            this.ucTracking = new ALSARIA.UserControls.ucTrackingCode();
            this.ucProject = new ALSARIA.Trade.Control.ucProjectProperty();
            this.ucContract = new ALSARIA.Trade.Control.ucContractProperty();
            this.ucBooth = new ALSARIA.UserControls.ucBoothProperty();
            this.toolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.grpMain.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tabPageOther.SuspendLayout();
            this.tableLayoutPanelOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.tableLayoutPanelMain);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.Location = new System.Drawing.Point(3, 3);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(640, 316);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            this.grpMain.Text = "مشخصات حواله";
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 2;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.ucOrganization, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.ucCode, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.ucDaryaftKonande, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.ucPardakhtKonande, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.lblTarikh, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.lblSharh, 0, 6);
            this.tableLayoutPanelMain.Controls.Add(this.lblMablagh, 0, 5);
            this.tableLayoutPanelMain.Controls.Add(this.ucTarikh, 1, 3);
            this.tableLayoutPanelMain.Controls.Add(this.txtMablagh, 1, 5);
            this.tableLayoutPanelMain.Controls.Add(this.txtSharh, 1, 6);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 10;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(634, 294);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = false;
            this.ucOrganization.Changed = false;
            this.tableLayoutPanelMain.SetColumnSpan(this.ucOrganization, 3);
            this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucOrganization.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganization.LableText = "واحد مالی :";
            this.ucOrganization.Location = new System.Drawing.Point(236, 35);
            this.ucOrganization.lstColumnsSize = new int[] { 150 };
            this.ucOrganization.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganization.Name = "ucOrganization";
            this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(394, 26);
            this.ucOrganization.TabIndex = 1;
            this.ucOrganization.SelectedIndexChanged += new ALSARIA.UserControls.ucOrganizationProperty.delSelectedIndexChanged(this.ucOrganization_SelectedIndexChanged);
            // 
            // ucCode
            // 
            this.ucCode.Changed = false;
            this.tableLayoutPanelMain.SetColumnSpan(this.ucCode, 2);
            this.ucCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCode.LabelText = "کد :";
            this.ucCode.Location = new System.Drawing.Point(3, 3);
            this.ucCode.lstColumnsSize = new int[] { 150, 150, 70 };
            this.ucCode.Name = "ucCode";
            this.ucCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCode.ShowDeleteButton = true;
            this.ucCode.ShowEditButton = true;
            this.ucCode.ShowOtherButton = true;
            this.ucCode.Size = new System.Drawing.Size(628, 26);
            this.ucCode.TabIndex = 0;
            this.ucCode.txtText = "";
            this.ucCode.btnEditClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnEditClicked(this.btnSetting_Click);
            this.ucCode.btnDeleteClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnDeleteClicked(this.btnDeleteCjk_Click);
            // 
            // ucDaryaftKonande
            // 
            this.ucDaryaftKonande.AI_ID_Moin = 0;
            this.ucDaryaftKonande.Changed = false;
            this.ucDaryaftKonande.ChangedTafsili = false;
            this.tableLayoutPanelMain.SetColumnSpan(this.ucDaryaftKonande, 2);
            this.ucDaryaftKonande.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDaryaftKonande.FC_ID = 0;
            this.ucDaryaftKonande.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDaryaftKonande.LabelText = "دریافت کننده :";
            this.ucDaryaftKonande.lblText = "";
            this.ucDaryaftKonande.Location = new System.Drawing.Point(4, 131);
            this.ucDaryaftKonande.lstColumnsSize = new int[] { 150, 150, 50 };
            this.ucDaryaftKonande.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucDaryaftKonande.MyBankAccount = null;
            this.ucDaryaftKonande.MyCompany = null;
            this.ucDaryaftKonande.MyCost = null;
            this.ucDaryaftKonande.MyPeople = null;
            this.ucDaryaftKonande.MySandoogh = null;
            this.ucDaryaftKonande.MyService = null;
            this.ucDaryaftKonande.MyTafsili = null;
            this.ucDaryaftKonande.Name = "ucDaryaftKonande";
            this.ucDaryaftKonande.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Bank;
            this.ucDaryaftKonande.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucDaryaftKonande.NoeHesabTafsiliList")));
            this.ucDaryaftKonande.Pro_ID_VahedMali = 0;
            this.ucDaryaftKonande.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDaryaftKonande.ShowRemind = true;
            this.ucDaryaftKonande.Size = new System.Drawing.Size(626, 26);
            this.ucDaryaftKonande.TabIndex = 5;
            this.ucDaryaftKonande.ToDate = 0;
            this.ucDaryaftKonande.txtText = "";
            // 
            // ucPardakhtKonande
            // 
            this.ucPardakhtKonande.AI_ID_Moin = 0;
            this.ucPardakhtKonande.Changed = false;
            this.ucPardakhtKonande.ChangedTafsili = false;
            this.tableLayoutPanelMain.SetColumnSpan(this.ucPardakhtKonande, 2);
            this.ucPardakhtKonande.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPardakhtKonande.FC_ID = 0;
            this.ucPardakhtKonande.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucPardakhtKonande.LabelText = "پرداخت کننده :";
            this.ucPardakhtKonande.lblText = "";
            this.ucPardakhtKonande.Location = new System.Drawing.Point(4, 67);
            this.ucPardakhtKonande.lstColumnsSize = new int[] { 150, 150, 50 };
            this.ucPardakhtKonande.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucPardakhtKonande.MyBankAccount = null;
            this.ucPardakhtKonande.MyCompany = null;
            this.ucPardakhtKonande.MyCost = null;
            this.ucPardakhtKonande.MyPeople = null;
            this.ucPardakhtKonande.MySandoogh = null;
            this.ucPardakhtKonande.MyService = null;
            this.ucPardakhtKonande.MyTafsili = null;
            this.ucPardakhtKonande.Name = "ucPardakhtKonande";
            this.ucPardakhtKonande.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Bank;
            this.ucPardakhtKonande.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucPardakhtKonande.NoeHesabTafsiliList")));
            this.ucPardakhtKonande.Pro_ID_VahedMali = 0;
            this.ucPardakhtKonande.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucPardakhtKonande.ShowRemind = true;
            this.ucPardakhtKonande.Size = new System.Drawing.Size(626, 26);
            this.ucPardakhtKonande.TabIndex = 3;
            this.ucPardakhtKonande.ToDate = 0;
            this.ucPardakhtKonande.txtText = "";
            // 
            // lblTarikh
            // 
            this.lblTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTarikh.Location = new System.Drawing.Point(487, 96);
            this.lblTarikh.Name = "lblTarikh";
            this.lblTarikh.Size = new System.Drawing.Size(144, 32);
            this.lblTarikh.TabIndex = 14;
            this.lblTarikh.Text = "تاریخ :";
            this.lblTarikh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSharh
            // 
            this.lblSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSharh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSharh.Location = new System.Drawing.Point(487, 192);
            this.lblSharh.Name = "lblSharh";
            this.lblSharh.Size = new System.Drawing.Size(144, 32);
            this.lblSharh.TabIndex = 15;
            this.lblSharh.Text = "شرح :";
            this.lblSharh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMablagh
            // 
            this.lblMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablagh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMablagh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMablagh.Location = new System.Drawing.Point(487, 160);
            this.lblMablagh.Name = "lblMablagh";
            this.lblMablagh.Size = new System.Drawing.Size(144, 32);
            this.lblMablagh.TabIndex = 3;
            this.lblMablagh.Text = "مبلغ :";
            this.lblMablagh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucTarikh
            // 
            this.ucTarikh.Changed = false;
            this.ucTarikh.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucTarikh.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucTarikh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTarikh.Location = new System.Drawing.Point(236, 99);
            this.ucTarikh.lstColumnsSize = new int[] { 142, 80 };
            this.ucTarikh.Name = "ucTarikh";
            this.ucTarikh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikh.Size = new System.Drawing.Size(245, 26);
            this.ucTarikh.TabIndex = 4;
            // 
            // txtMablagh
            // 
            this.txtMablagh.DisabledReplacePersianChar = false;
            this.txtMablagh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMablagh.HelpIndex = null;
            this.txtMablagh.Location = new System.Drawing.Point(282, 163);
            this.txtMablagh.MaxLength = 19;
            this.txtMablagh.Multiline = true;
            this.txtMablagh.Name = "txtMablagh";
            this.txtMablagh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablagh.Size = new System.Drawing.Size(199, 26);
            this.txtMablagh.TabIndex = 6;
            this.txtMablagh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablagh.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            // 
            // txtSharh
            // 
            this.txtSharh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSharh.DisabledReplacePersianChar = false;
            this.txtSharh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSharh.HelpIndex = null;
            this.txtSharh.Location = new System.Drawing.Point(3, 195);
            this.txtSharh.MaxLength = 200;
            this.txtSharh.Multiline = true;
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSharh.Size = new System.Drawing.Size(478, 26);
            this.txtSharh.TabIndex = 7;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPageGeneral);
            this.tabMain.Controls.Add(this.tabPageOther);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.RightToLeftLayout = true;
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(654, 351);
            this.tabMain.TabIndex = 0;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageGeneral.Controls.Add(this.grpMain);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 25);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(646, 322);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "اطلاعات اصلی";
            // 
            // tabPageOther
            // 
            this.tabPageOther.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageOther.Controls.Add(this.tableLayoutPanelOther);
            this.tabPageOther.Location = new System.Drawing.Point(4, 25);
            this.tabPageOther.Name = "tabPageOther";
            this.tabPageOther.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOther.Size = new System.Drawing.Size(646, 322);
            this.tabPageOther.TabIndex = 2;
            this.tabPageOther.Text = "سایر اطلاعات";
            // 
            // tableLayoutPanelOther
            // 
            this.tableLayoutPanelOther.ColumnCount = 2;
            this.tableLayoutPanelOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOther.Controls.Add(this.ucTracking, 0, 3);
            this.tableLayoutPanelOther.Controls.Add(this.ucProject, 0, 1);
            this.tableLayoutPanelOther.Controls.Add(this.ucContract, 0, 0);
            this.tableLayoutPanelOther.Controls.Add(this.ucBooth, 0, 2);
            this.tableLayoutPanelOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelOther.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelOther.Name = "tableLayoutPanelOther";
            this.tableLayoutPanelOther.RowCount = 5;
            this.tableLayoutPanelOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanelOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanelOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOther.Size = new System.Drawing.Size(640, 316);
            this.tableLayoutPanelOther.TabIndex = 1;
            // 
            // ucTracking
            // 
            this.ucTracking.Changed = false;
            this.tableLayoutPanelOther.SetColumnSpan(this.ucTracking, 2);
            this.ucTracking.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTracking.Location = new System.Drawing.Point(346, 200);
            this.ucTracking.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTracking.Mat_ID = 0L;
            this.ucTracking.Name = "ucTracking";
            this.ucTracking.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTracking.Size = new System.Drawing.Size(290, 26);
            this.ucTracking.TabIndex = 25;
            // 
            // ucProject
            // 
            this.ucProject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucProject.ChangedPlanningProgram = false;
            this.tableLayoutPanelOther.SetColumnSpan(this.ucProject, 2);
            this.ucProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucProject.LabelText = "پروژه :";
            this.ucProject.lblText = "";
            this.ucProject.Location = new System.Drawing.Point(3, 98);
            this.ucProject.lstColumnsSize = new int[] { 120, 100, 50 };
            this.ucProject.MyPlanningProgram = null;
            this.ucProject.MyPlanningProgramDetail = null;
            this.ucProject.Name = "ucProject";
            this.ucProject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucProject.ShowDetailRow = true;
            this.ucProject.Size = new System.Drawing.Size(634, 64);
            this.ucProject.TabIndex = 3;
            this.ucProject.txtText = "";
            this.ucProject.txtWaterMarkText = "پروژه :";
            // 
            // ucContract
            // 
            this.ucContract.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucContract.ChangedContract = false;
            this.tableLayoutPanelOther.SetColumnSpan(this.ucContract, 2);
            this.ucContract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucContract.LabelText = "قرارداد :";
            this.ucContract.lblText = "";
            this.ucContract.Location = new System.Drawing.Point(3, 3);
            this.ucContract.lstColumnsSize = new int[] { 120, 100, 50 };
            this.ucContract.MyContract = null;
            this.ucContract.Name = "ucContract";
            this.ucContract.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucContract.ShowDateTime = false;
            this.ucContract.Size = new System.Drawing.Size(634, 89);
            this.ucContract.TabIndex = 2;
            this.ucContract.txtText = "";
            // 
            // ucBooth
            // 
            this.ucBooth.Changed = false;
            this.ucBooth.ChangedBooth = false;
            this.tableLayoutPanelOther.SetColumnSpan(this.ucBooth, 2);
            this.ucBooth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBooth.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucBooth.lblText = "";
            this.ucBooth.Location = new System.Drawing.Point(3, 168);
            this.ucBooth.lstColumnsSize = new int[] { 120, 120, 54 };
            this.ucBooth.MyBooth = null;
            this.ucBooth.Name = "ucBooth";
            this.ucBooth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucBooth.Size = new System.Drawing.Size(634, 26);
            this.ucBooth.TabIndex = 24;
            this.ucBooth.txtText = "";
            // 
            // toolbar
            // 
            this.toolbar.Changed = false;
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolbar.Location = new System.Drawing.Point(0, 351);
            this.toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.toolbar.Name = "toolbar";
            this.toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbar.Size = new System.Drawing.Size(654, 34);
            this.toolbar.TabIndex = 44;
            // 
            // frmHavaleAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(654, 385);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.toolbar);
            this.MinimumSize = new System.Drawing.Size(670, 340);
            this.Name = "frmHavaleAdd";
            this.Text = "حواله";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDaryaftPardakht_FormClosing);
            this.Load += new System.EventHandler(this.frmDaryaftPardakht_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDaryaftPardakht_KeyDown);
            this.grpMain.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageOther.ResumeLayout(false);
            this.tableLayoutPanelOther.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Label lblTarikh;
        private System.Windows.Forms.Label lblSharh;
        private System.Windows.Forms.Label lblMablagh;
        private ALSARIA.UserControls.ucDateTime ucTarikh;
        private ALSARIA.Controls.sTextBox txtMablagh;
        private ALSARIA.Controls.sTextBox txtSharh;
        private ALSARIA.UserControls.ucTafsiliProperty ucPardakhtKonande;
        private ALSARIA.UserControls.ucTafsiliProperty ucDaryaftKonande;
        private ALSARIA.UserControls.ucAutoCodeProperty ucCode;
        private ALSARIA.Controls.sTabPage tabMain;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganization;
        private System.Windows.Forms.TabPage tabPageOther;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOther;
        private ALSARIA.Trade.Control.ucContractProperty ucContract;
        private ALSARIA.Trade.Control.ucProjectProperty ucProject;
        private ALSARIA.UserControls.ucToolbarProperty toolbar;
        private ALSARIA.UserControls.ucBoothProperty ucBooth;
        private ALSARIA.UserControls.ucTrackingCode ucTracking;
    }
}
