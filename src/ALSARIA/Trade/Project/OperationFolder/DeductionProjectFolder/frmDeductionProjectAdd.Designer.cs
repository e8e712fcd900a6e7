namespace ALSARIA.Trade.Project.OperationFolder.DeductionProjectFolder
{
    partial class frmDeductionProjectAdd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeductionProjectAdd));
            this.tlHeader = new System.Windows.Forms.TableLayoutPanel();
            this.ucPrpTafsiliMohasebe = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucProjectProperty1 = new ALSARIA.Trade.Control.ucProjectProperty();
            this.pnlBarcode = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.NumbaredTxt_Hesab = new ALSARIA.Controls.sTextBox();
            this.ucDRP_Finance_Cycle_WithOutWaterMark1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.dataGridList = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucShamsiDate1 = new ALSARIA.UserControls.ucDateTime();
            this.tlShowButton = new System.Windows.Forms.TableLayoutPanel();
            this.btnshowDialog = new ALSARIA.Controls.sButton();
            this.btnEditRow = new ALSARIA.Controls.sButton();
            this.btnDeleteRow = new ALSARIA.Controls.sButton();
            this.Prp_Auto_Code_Hesab = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.label7 = new System.Windows.Forms.Label();
            this.tlTozihat = new System.Windows.Forms.TableLayoutPanel();
            this.lblTozihat = new System.Windows.Forms.Label();
            this.NumbaredTxt_Sharh = new ALSARIA.Controls.sTextBox();
            this.toolBar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tlHeader.SuspendLayout();
            this.pnlBarcode.SuspendLayout();
            this.tlShowButton.SuspendLayout();
            this.tlTozihat.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlHeader
            // 
            this.tlHeader.ColumnCount = 4;
            this.tlHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 450F));
            this.tlHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tlHeader.Controls.Add(this.ucPrpTafsiliMohasebe, 0, 3);
            this.tlHeader.Controls.Add(this.ucProjectProperty1, 0, 2);
            this.tlHeader.Controls.Add(this.pnlBarcode, 2, 3);
            this.tlHeader.Controls.Add(this.ucDRP_Finance_Cycle_WithOutWaterMark1, 0, 0);
            this.tlHeader.Controls.Add(this.ucOrganizationProperty1, 0, 1);
            this.tlHeader.Controls.Add(this.dataGridList, 0, 5);
            this.tlHeader.Controls.Add(this.ucShamsiDate1, 3, 1);
            this.tlHeader.Controls.Add(this.tlShowButton, 0, 4);
            this.tlHeader.Controls.Add(this.Prp_Auto_Code_Hesab, 2, 0);
            this.tlHeader.Controls.Add(this.label7, 2, 1);
            this.tlHeader.Controls.Add(this.tlTozihat, 0, 6);
            this.tlHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlHeader.Location = new System.Drawing.Point(0, 0);
            this.tlHeader.Name = "tlHeader";
            this.tlHeader.RowCount = 7;
            this.tlHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tlHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlHeader.Size = new System.Drawing.Size(784, 427);
            this.tlHeader.TabIndex = 3;
            // 
            // ucPrpTafsiliMohasebe
            // 
            this.ucPrpTafsiliMohasebe.AI_ID_Moin = 0;
            this.ucPrpTafsiliMohasebe.btnText = "...";
            this.ucPrpTafsiliMohasebe.Changed = false;
            this.ucPrpTafsiliMohasebe.ChangedTafsili = false;
            this.ucPrpTafsiliMohasebe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPrpTafsiliMohasebe.FC_ID = 0;
            this.ucPrpTafsiliMohasebe.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucPrpTafsiliMohasebe.LabelText = "طرف حساب:";
            this.ucPrpTafsiliMohasebe.lblText = "";
            this.ucPrpTafsiliMohasebe.Location = new System.Drawing.Point(338, 142);
            this.ucPrpTafsiliMohasebe.lstColumnsSize = new int[] {
        100,
        100,
        50};
            this.ucPrpTafsiliMohasebe.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucPrpTafsiliMohasebe.MyBankAccount = null;
            this.ucPrpTafsiliMohasebe.MyCompany = null;
            this.ucPrpTafsiliMohasebe.MyCost = null;
            this.ucPrpTafsiliMohasebe.MyPeople = null;
            this.ucPrpTafsiliMohasebe.MySandoogh = null;
            this.ucPrpTafsiliMohasebe.MyService = null;
            this.ucPrpTafsiliMohasebe.MyTafsili = null;
            this.ucPrpTafsiliMohasebe.Name = "ucPrpTafsiliMohasebe";
            this.ucPrpTafsiliMohasebe.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Moshtari;
            this.ucPrpTafsiliMohasebe.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Moshtari;
            this.ucPrpTafsiliMohasebe.NoeHesabTafsiliList = null;
            this.ucPrpTafsiliMohasebe.Pro_ID_VahedMali = 0;
            this.ucPrpTafsiliMohasebe.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucPrpTafsiliMohasebe.ShowRemind = false;
            this.ucPrpTafsiliMohasebe.Size = new System.Drawing.Size(442, 26);
            this.ucPrpTafsiliMohasebe.TabIndex = 37;
            this.ucPrpTafsiliMohasebe.ToDate = 0;
            this.ucPrpTafsiliMohasebe.txtText = "";
            this.ucPrpTafsiliMohasebe.txtWaterMarkText = "";
            // 
            // ucProjectProperty1
            // 
            this.ucProjectProperty1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucProjectProperty1.btnText = "...";
            this.ucProjectProperty1.ChangedPlanningProgram = false;
            this.ucProjectProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucProjectProperty1.LabelText = "برنامه فعالیت:";
            this.ucProjectProperty1.lblText = "";
            this.ucProjectProperty1.Location = new System.Drawing.Point(337, 67);
            this.ucProjectProperty1.lstColumnsSize = new int[] {
        100,
        100,
        50};
            this.ucProjectProperty1.MyPlanningProgram = null;
            this.ucProjectProperty1.MyPlanningProgramDetail = null;
            this.ucProjectProperty1.Name = "ucProjectProperty1";
            this.ucProjectProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucProjectProperty1.ShowDetailRow = true;
            this.ucProjectProperty1.Size = new System.Drawing.Size(444, 69);
            this.ucProjectProperty1.TabIndex = 34;
            this.ucProjectProperty1.txtText = "";
            this.ucProjectProperty1.txtWaterMarkText = "نام برنامه را تایپ کنید...";
            // 
            // pnlBarcode
            // 
            this.pnlBarcode.ColumnCount = 2;
            this.tlHeader.SetColumnSpan(this.pnlBarcode, 2);
            this.pnlBarcode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.pnlBarcode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlBarcode.Controls.Add(this.label1, 0, 0);
            this.pnlBarcode.Controls.Add(this.NumbaredTxt_Hesab, 1, 0);
            this.pnlBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBarcode.Enabled = false;
            this.pnlBarcode.Location = new System.Drawing.Point(2, 141);
            this.pnlBarcode.Margin = new System.Windows.Forms.Padding(2);
            this.pnlBarcode.Name = "pnlBarcode";
            this.pnlBarcode.RowCount = 1;
            this.pnlBarcode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlBarcode.Size = new System.Drawing.Size(326, 28);
            this.pnlBarcode.TabIndex = 33;
            this.pnlBarcode.Visible = false;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(229, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 28);
            this.label1.TabIndex = 0;
            this.label1.Tag = "Hide";
            this.label1.Text = "بارکد:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NumbaredTxt_Hesab
            // 
            this.NumbaredTxt_Hesab.DisabledReplacePersianChar = false;
            this.NumbaredTxt_Hesab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumbaredTxt_Hesab.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.NumbaredTxt_Hesab.HelpIndex = null;
            this.NumbaredTxt_Hesab.Location = new System.Drawing.Point(1, 1);
            this.NumbaredTxt_Hesab.Margin = new System.Windows.Forms.Padding(1);
            this.NumbaredTxt_Hesab.Multiline = true;
            this.NumbaredTxt_Hesab.Name = "NumbaredTxt_Hesab";
            this.NumbaredTxt_Hesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NumbaredTxt_Hesab.Size = new System.Drawing.Size(224, 26);
            this.NumbaredTxt_Hesab.TabIndex = 0;
            this.NumbaredTxt_Hesab.Tag = "Persian";
            this.NumbaredTxt_Hesab.WaterMark = "";
            this.NumbaredTxt_Hesab.Leave += new System.EventHandler(this.NumbaredTxt_Hesab_Leave);
            // 
            // ucDRP_Finance_Cycle_WithOutWaterMark1
            // 
            this.ucDRP_Finance_Cycle_WithOutWaterMark1.AddBlankRow = false;
            this.ucDRP_Finance_Cycle_WithOutWaterMark1.Changed = false;
            this.ucDRP_Finance_Cycle_WithOutWaterMark1.DisplayMember = "";
            this.ucDRP_Finance_Cycle_WithOutWaterMark1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDRP_Finance_Cycle_WithOutWaterMark1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDRP_Finance_Cycle_WithOutWaterMark1.LableText = "دوره مالی:";
            this.ucDRP_Finance_Cycle_WithOutWaterMark1.Location = new System.Drawing.Point(338, 3);
            this.ucDRP_Finance_Cycle_WithOutWaterMark1.lstColumnsSize = new int[] {
        100};
            this.ucDRP_Finance_Cycle_WithOutWaterMark1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucDRP_Finance_Cycle_WithOutWaterMark1.Name = "ucDRP_Finance_Cycle_WithOutWaterMark1";
            this.ucDRP_Finance_Cycle_WithOutWaterMark1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDRP_Finance_Cycle_WithOutWaterMark1.SelectedValue = null;
            this.ucDRP_Finance_Cycle_WithOutWaterMark1.SelectedYear = null;
            this.ucDRP_Finance_Cycle_WithOutWaterMark1.Size = new System.Drawing.Size(442, 26);
            this.ucDRP_Finance_Cycle_WithOutWaterMark1.TabIndex = 32;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.ucOrganizationProperty1.Changed = false;
            this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganizationProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganizationProperty1.LableText = "واحد سازمانی:";
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(338, 35);
            this.ucOrganizationProperty1.lstColumnsSize = new int[] {
        100};
            this.ucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(442, 26);
            this.ucOrganizationProperty1.TabIndex = 31;
            // 
            // dataGridList
            // 
            this.dataGridList.Changed = false;
            this.tlHeader.SetColumnSpan(this.dataGridList, 4);
            this.dataGridList.DataSource = null;
            this.dataGridList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridList.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dataGridList.Location = new System.Drawing.Point(3, 213);
            this.dataGridList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridList.Name = "dataGridList";
            this.dataGridList.NextControlForSendingFocuse = null;
            this.dataGridList.PrintSettings = null;
            this.dataGridList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridList.ShowColumnHeader = true;
            this.dataGridList.ShowFilterBar = false;
            this.dataGridList.ShowGroupBox = false;
            this.dataGridList.ShowGroupTotal = true;
            this.dataGridList.ShowLblSelectAll = false;
            this.dataGridList.ShowRowHeader = true;
            this.dataGridList.ShowToolBar = true;
            this.dataGridList.ShowTotalRow = true;
            this.dataGridList.Size = new System.Drawing.Size(778, 178);
            this.dataGridList.TabIndex = 7;
            // 
            // ucShamsiDate1
            // 
            this.ucShamsiDate1.Changed = false;
            this.ucShamsiDate1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucShamsiDate1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucShamsiDate1.Location = new System.Drawing.Point(3, 35);
            this.ucShamsiDate1.lstColumnsSize = new int[] {
        120,
        70};
            this.ucShamsiDate1.Name = "ucShamsiDate1";
            this.ucShamsiDate1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucShamsiDate1.Size = new System.Drawing.Size(224, 26);
            this.ucShamsiDate1.TabIndex = 3;
            // 
            // tlShowButton
            // 
            this.tlShowButton.ColumnCount = 5;
            this.tlHeader.SetColumnSpan(this.tlShowButton, 4);
            this.tlShowButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlShowButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlShowButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlShowButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlShowButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlShowButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlShowButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlShowButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlShowButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlShowButton.Controls.Add(this.btnshowDialog, 0, 0);
            this.tlShowButton.Controls.Add(this.btnEditRow, 2, 0);
            this.tlShowButton.Controls.Add(this.btnDeleteRow, 1, 0);
            this.tlShowButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlShowButton.Location = new System.Drawing.Point(3, 174);
            this.tlShowButton.Name = "tlShowButton";
            this.tlShowButton.RowCount = 1;
            this.tlShowButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlShowButton.Size = new System.Drawing.Size(778, 32);
            this.tlShowButton.TabIndex = 6;
            this.tlShowButton.TabStop = true;
            // 
            // btnshowDialog
            // 
            this.btnshowDialog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnshowDialog.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnshowDialog.Image = ((System.Drawing.Image)(resources.GetObject("btnshowDialog.Image")));
            this.btnshowDialog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnshowDialog.Location = new System.Drawing.Point(721, 3);
            this.btnshowDialog.Name = "btnshowDialog";
            this.btnshowDialog.Size = new System.Drawing.Size(54, 26);
            this.btnshowDialog.TabIndex = 0;
            this.btnshowDialog.Tag = "cmdNew";
            this.btnshowDialog.Text = "افزودن  ";
            this.btnshowDialog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnshowDialog.ThemeIconID = "107";
            this.btnshowDialog.UseVisualStyleBackColor = true;
            this.btnshowDialog.Click += new System.EventHandler(this.btnshowDialog_Click);
            // 
            // btnEditRow
            // 
            this.btnEditRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEditRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnEditRow.Image = ((System.Drawing.Image)(resources.GetObject("btnEditRow.Image")));
            this.btnEditRow.Location = new System.Drawing.Point(635, 3);
            this.btnEditRow.Name = "btnEditRow";
            this.btnEditRow.Size = new System.Drawing.Size(30, 26);
            this.btnEditRow.TabIndex = 3;
            this.btnEditRow.TabStop = false;
            this.btnEditRow.Tag = "cmdNew";
            this.btnEditRow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEditRow.ThemeIconID = "3";
            this.btnEditRow.UseVisualStyleBackColor = true;
            this.btnEditRow.Click += new System.EventHandler(this.btnEditRow_Click);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeleteRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnDeleteRow.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteRow.Image")));
            this.btnDeleteRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteRow.Location = new System.Drawing.Point(671, 3);
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(44, 26);
            this.btnDeleteRow.TabIndex = 2;
            this.btnDeleteRow.TabStop = false;
            this.btnDeleteRow.Tag = "cmdNew";
            this.btnDeleteRow.Text = "حذف  ";
            this.btnDeleteRow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeleteRow.ThemeIconID = "2";
            this.btnDeleteRow.UseVisualStyleBackColor = true;
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // Prp_Auto_Code_Hesab
            // 
            this.Prp_Auto_Code_Hesab.Changed = false;
            this.tlHeader.SetColumnSpan(this.Prp_Auto_Code_Hesab, 2);
            this.Prp_Auto_Code_Hesab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Prp_Auto_Code_Hesab.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Prp_Auto_Code_Hesab.LabelText = "کد سند:";
            this.Prp_Auto_Code_Hesab.Location = new System.Drawing.Point(3, 3);
            this.Prp_Auto_Code_Hesab.lstColumnsSize = new int[] {
        100,
        60,
        65};
            this.Prp_Auto_Code_Hesab.Name = "Prp_Auto_Code_Hesab";
            this.Prp_Auto_Code_Hesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Prp_Auto_Code_Hesab.ShowDeleteButton = true;
            this.Prp_Auto_Code_Hesab.ShowEditButton = true;
            this.Prp_Auto_Code_Hesab.ShowOtherButton = true;
            this.Prp_Auto_Code_Hesab.Size = new System.Drawing.Size(324, 26);
            this.Prp_Auto_Code_Hesab.TabIndex = 1;
            this.Prp_Auto_Code_Hesab.txtText = "";
            this.Prp_Auto_Code_Hesab.txtWaterMarkText = "کد سند را تایپ کنید...";
            this.Prp_Auto_Code_Hesab.btnEditClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnEditClicked(this.Prp_Auto_Code_Hesab_btnEditClicked);
            this.Prp_Auto_Code_Hesab.btnDeleteClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnDeleteClicked(this.Prp_Auto_Code_Hesab_btnDeleteClicked);
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label7.Location = new System.Drawing.Point(233, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 32);
            this.label7.TabIndex = 25;
            this.label7.Tag = "Hide";
            this.label7.Text = "تاریخ:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlTozihat
            // 
            this.tlTozihat.ColumnCount = 2;
            this.tlHeader.SetColumnSpan(this.tlTozihat, 4);
            this.tlTozihat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlTozihat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlTozihat.Controls.Add(this.lblTozihat, 0, 0);
            this.tlTozihat.Controls.Add(this.NumbaredTxt_Sharh, 1, 0);
            this.tlTozihat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlTozihat.Location = new System.Drawing.Point(2, 397);
            this.tlTozihat.Margin = new System.Windows.Forms.Padding(2);
            this.tlTozihat.Name = "tlTozihat";
            this.tlTozihat.RowCount = 1;
            this.tlTozihat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlTozihat.Size = new System.Drawing.Size(780, 28);
            this.tlTozihat.TabIndex = 8;
            // 
            // lblTozihat
            // 
            this.lblTozihat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTozihat.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTozihat.Location = new System.Drawing.Point(683, 0);
            this.lblTozihat.Name = "lblTozihat";
            this.lblTozihat.Size = new System.Drawing.Size(94, 28);
            this.lblTozihat.TabIndex = 4;
            this.lblTozihat.Tag = "Hide";
            this.lblTozihat.Text = "توضیحات:";
            this.lblTozihat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NumbaredTxt_Sharh
            // 
            this.NumbaredTxt_Sharh.DisabledReplacePersianChar = false;
            this.NumbaredTxt_Sharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumbaredTxt_Sharh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.NumbaredTxt_Sharh.HelpIndex = null;
            this.NumbaredTxt_Sharh.Location = new System.Drawing.Point(1, 1);
            this.NumbaredTxt_Sharh.Margin = new System.Windows.Forms.Padding(1);
            this.NumbaredTxt_Sharh.Multiline = true;
            this.NumbaredTxt_Sharh.Name = "NumbaredTxt_Sharh";
            this.NumbaredTxt_Sharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NumbaredTxt_Sharh.Size = new System.Drawing.Size(678, 26);
            this.NumbaredTxt_Sharh.TabIndex = 0;
            this.NumbaredTxt_Sharh.Tag = "Persian";
            this.NumbaredTxt_Sharh.WaterMark = "توضیحات خود را تایپ کنید...";
            // 
            // toolBar
            // 
            this.toolBar.Changed = false;
            this.toolBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolBar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolBar.Location = new System.Drawing.Point(0, 427);
            this.toolBar.Margin = new System.Windows.Forms.Padding(0);
            this.toolBar.Name = "toolBar";
            this.toolBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolBar.Size = new System.Drawing.Size(784, 34);
            this.toolBar.TabIndex = 44;
            // 
            // frmDeductionProjectAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.tlHeader);
            this.Controls.Add(this.toolBar);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmDeductionProjectAdd";
            this.Text = "مرکز کنترل ثبت کسورات";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDeductionProjectAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmDeductionProjectAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDeductionProjectAdd_KeyDown);
            this.tlHeader.ResumeLayout(false);
            this.pnlBarcode.ResumeLayout(false);
            this.pnlBarcode.PerformLayout();
            this.tlShowButton.ResumeLayout(false);
            this.tlTozihat.ResumeLayout(false);
            this.tlTozihat.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlHeader;
        private ALSARIA.UserControls.ucTafsiliProperty ucPrpTafsiliMohasebe;
        private ALSARIA.Trade.Control.ucProjectProperty ucProjectProperty1;
        private System.Windows.Forms.TableLayoutPanel pnlBarcode;
        private System.Windows.Forms.Label label1;
        private ALSARIA.Controls.sTextBox NumbaredTxt_Hesab;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucDRP_Finance_Cycle_WithOutWaterMark1;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationProperty1;
        private ALSARIA.UserControls.ucGridJanusProperty dataGridList;
        private ALSARIA.UserControls.ucDateTime ucShamsiDate1;
        private System.Windows.Forms.TableLayoutPanel tlShowButton;
        private ALSARIA.Controls.sButton btnEditRow;
        private ALSARIA.Controls.sButton btnDeleteRow;
        private ALSARIA.UserControls.ucAutoCodeProperty Prp_Auto_Code_Hesab;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TableLayoutPanel tlTozihat;
        private System.Windows.Forms.Label lblTozihat;
        private ALSARIA.Controls.sTextBox NumbaredTxt_Sharh;
        private ALSARIA.UserControls.ucToolbarProperty toolBar;
        private ALSARIA.Controls.sButton btnshowDialog;
    }
}
