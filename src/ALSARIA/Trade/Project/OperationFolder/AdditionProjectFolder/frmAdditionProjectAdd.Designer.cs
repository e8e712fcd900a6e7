namespace ALSARIA.Trade.Project.OperationFolder.AdditionProjectFolder
{
    partial class frmAdditionProjectAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdditionProjectAdd));
            this.TLPnlBuy = new System.Windows.Forms.TableLayoutPanel();
            this.ucTafsili_PVend = new ALSARIA.UserControls.ucTafsiliProperty();
            this.UcProjectProperty_PVend = new ALSARIA.Trade.Control.ucProjectProperty();
            this.tlpTafsili_1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblInvoiceNumber = new System.Windows.Forms.Label();
            this.txtInvoiceNumber = new ALSARIA.Controls.sTextBox();
            this.ucFinance_Cycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucDate = new ALSARIA.UserControls.ucDateTime();
            this.TLPnlBtnGrid = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Add = new ALSARIA.Controls.sButton();
            this.btn_Delete = new ALSARIA.Controls.sButton();
            this.btn_Edit = new ALSARIA.Controls.sButton();
            this.ucAutoCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.lblDate = new System.Windows.Forms.Label();
            this.tlpTafsili_2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Sharh = new System.Windows.Forms.Label();
            this.txtSharh = new ALSARIA.Controls.sTextBox();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.TLPnlBuy.SuspendLayout();
            this.tlpTafsili_1.SuspendLayout();
            this.TLPnlBtnGrid.SuspendLayout();
            this.tlpTafsili_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TLPnlBuy
            // 
            this.TLPnlBuy.ColumnCount = 4;
            this.TLPnlBuy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 450F));
            this.TLPnlBuy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLPnlBuy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TLPnlBuy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.TLPnlBuy.Controls.Add(this.ucTafsili_PVend, 0, 3);
            this.TLPnlBuy.Controls.Add(this.UcProjectProperty_PVend, 0, 2);
            this.TLPnlBuy.Controls.Add(this.tlpTafsili_1, 2, 3);
            this.TLPnlBuy.Controls.Add(this.ucFinance_Cycle, 0, 0);
            this.TLPnlBuy.Controls.Add(this.ucOrganization, 0, 1);
            this.TLPnlBuy.Controls.Add(this.ucGrid, 0, 5);
            this.TLPnlBuy.Controls.Add(this.ucDate, 3, 1);
            this.TLPnlBuy.Controls.Add(this.TLPnlBtnGrid, 0, 4);
            this.TLPnlBuy.Controls.Add(this.ucAutoCode, 2, 0);
            this.TLPnlBuy.Controls.Add(this.lblDate, 2, 1);
            this.TLPnlBuy.Controls.Add(this.tlpTafsili_2, 0, 6);
            this.TLPnlBuy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLPnlBuy.Location = new System.Drawing.Point(0, 0);
            this.TLPnlBuy.Name = "TLPnlBuy";
            this.TLPnlBuy.RowCount = 7;
            this.TLPnlBuy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TLPnlBuy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TLPnlBuy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.TLPnlBuy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TLPnlBuy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.TLPnlBuy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLPnlBuy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TLPnlBuy.Size = new System.Drawing.Size(784, 427);
            this.TLPnlBuy.TabIndex = 3;
            // 
            // ucTafsili_PVend
            // 
            this.ucTafsili_PVend.AI_ID_Moin = 0;
            this.ucTafsili_PVend.btnText = "...";
            this.ucTafsili_PVend.Changed = false;
            this.ucTafsili_PVend.ChangedTafsili = false;
            this.ucTafsili_PVend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsili_PVend.FC_ID = 0;
            this.ucTafsili_PVend.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsili_PVend.LabelText = "طرف تفصیلی :";
            this.ucTafsili_PVend.lblText = "";
            this.ucTafsili_PVend.Location = new System.Drawing.Point(338, 142);
            this.ucTafsili_PVend.lstColumnsSize = new int[] {
        100,
        100,
        50};
            this.ucTafsili_PVend.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsili_PVend.MyBankAccount = null;
            this.ucTafsili_PVend.MyCompany = null;
            this.ucTafsili_PVend.MyCost = null;
            this.ucTafsili_PVend.MyPeople = null;
            this.ucTafsili_PVend.MySandoogh = null;
            this.ucTafsili_PVend.MyService = null;
            this.ucTafsili_PVend.MyTafsili = null;
            this.ucTafsili_PVend.Name = "ucTafsili_PVend";
            this.ucTafsili_PVend.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.MoadianKol;
            this.ucTafsili_PVend.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.MoadianKol;
            this.ucTafsili_PVend.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsili_PVend.NoeHesabTafsiliList")));
            this.ucTafsili_PVend.Pro_ID_VahedMali = 0;
            this.ucTafsili_PVend.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsili_PVend.ShowRemind = false;
            this.ucTafsili_PVend.Size = new System.Drawing.Size(442, 26);
            this.ucTafsili_PVend.TabIndex = 36;
            this.ucTafsili_PVend.ToDate = 0;
            this.ucTafsili_PVend.txtText = "";
            this.ucTafsili_PVend.txtWaterMarkText = "";
            // 
            // UcProjectProperty_PVend
            // 
            this.UcProjectProperty_PVend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UcProjectProperty_PVend.btnText = "پروژه :";
            this.UcProjectProperty_PVend.ChangedPlanningProgram = false;
            this.UcProjectProperty_PVend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UcProjectProperty_PVend.LabelText = "پروژه :";
            this.UcProjectProperty_PVend.lblText = "";
            this.UcProjectProperty_PVend.Location = new System.Drawing.Point(337, 67);
            this.UcProjectProperty_PVend.lstColumnsSize = new int[] {
        100,
        100,
        50};
            this.UcProjectProperty_PVend.MyPlanningProgram = null;
            this.UcProjectProperty_PVend.MyPlanningProgramDetail = null;
            this.UcProjectProperty_PVend.Name = "UcProjectProperty_PVend";
            this.UcProjectProperty_PVend.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UcProjectProperty_PVend.ShowDetailRow = true;
            this.UcProjectProperty_PVend.Size = new System.Drawing.Size(444, 69);
            this.UcProjectProperty_PVend.TabIndex = 35;
            this.UcProjectProperty_PVend.txtText = "";
            this.UcProjectProperty_PVend.txtWaterMarkText = "محل خالی برای دسترسی به نیازمندی ها";
            // 
            // tlpTafsili_1
            // 
            this.tlpTafsili_1.ColumnCount = 2;
            this.TLPnlBuy.SetColumnSpan(this.tlpTafsili_1, 2);
            this.tlpTafsili_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpTafsili_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTafsili_1.Controls.Add(this.lblInvoiceNumber, 0, 0);
            this.tlpTafsili_1.Controls.Add(this.txtInvoiceNumber, 1, 0);
            this.tlpTafsili_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTafsili_1.Enabled = false;
            this.tlpTafsili_1.Location = new System.Drawing.Point(2, 141);
            this.tlpTafsili_1.Margin = new System.Windows.Forms.Padding(2);
            this.tlpTafsili_1.Name = "tlpTafsili_1";
            this.tlpTafsili_1.RowCount = 1;
            this.tlpTafsili_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTafsili_1.Size = new System.Drawing.Size(326, 28);
            this.tlpTafsili_1.TabIndex = 33;
            this.tlpTafsili_1.Visible = false;
            // 
            // lblInvoiceNumber
            // 
            this.lblInvoiceNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInvoiceNumber.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblInvoiceNumber.Location = new System.Drawing.Point(229, 0);
            this.lblInvoiceNumber.Name = "lblInvoiceNumber";
            this.lblInvoiceNumber.Size = new System.Drawing.Size(94, 28);
            this.lblInvoiceNumber.TabIndex = 0;
            this.lblInvoiceNumber.Tag = "Record,ShowAlways";
            this.lblInvoiceNumber.Text = "فاکتور خرید :";
            this.lblInvoiceNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.DisabledReplacePersianChar = false;
            this.txtInvoiceNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInvoiceNumber.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtInvoiceNumber.HelpIndex = null;
            this.txtInvoiceNumber.Location = new System.Drawing.Point(1, 1);
            this.txtInvoiceNumber.Margin = new System.Windows.Forms.Padding(1);
            this.txtInvoiceNumber.Multiline = true;
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtInvoiceNumber.Size = new System.Drawing.Size(224, 26);
            this.txtInvoiceNumber.TabIndex = 0;
            this.txtInvoiceNumber.Tag = "Record,ShowAlways";
            this.txtInvoiceNumber.WaterMark = "";
            this.txtInvoiceNumber.Leave += new System.EventHandler(this.txtInvoiceNumber_Leave_1);
            // 
            // ucFinance_Cycle
            // 
            this.ucFinance_Cycle.AddBlankRow = false;
            this.ucFinance_Cycle.Changed = false;
            this.ucFinance_Cycle.DisplayMember = "";
            this.ucFinance_Cycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_Cycle.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinance_Cycle.LableText = "دوره مالی :";
            this.ucFinance_Cycle.Location = new System.Drawing.Point(337, 2);
            this.ucFinance_Cycle.lstColumnsSize = new int[] {
        100};
            this.ucFinance_Cycle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucFinance_Cycle.Name = "ucFinance_Cycle";
            this.ucFinance_Cycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_Cycle.SelectedValue = null;
            this.ucFinance_Cycle.SelectedYear = null;
            this.ucFinance_Cycle.Size = new System.Drawing.Size(444, 28);
            this.ucFinance_Cycle.TabIndex = 32;
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = false;
            this.ucOrganization.Changed = false;
            this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganization.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganization.LableText = "واحد مالی :";
            this.ucOrganization.Location = new System.Drawing.Point(337, 34);
            this.ucOrganization.lstColumnsSize = new int[] {
        100};
            this.ucOrganization.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucOrganization.Name = "ucOrganization";
            this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(444, 28);
            this.ucOrganization.TabIndex = 31;
            // 
            // ucGrid
            // 
            this.ucGrid.Changed = false;
            this.TLPnlBuy.SetColumnSpan(this.ucGrid, 4);
            this.ucGrid.DataSource = null;
            this.ucGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGrid.Location = new System.Drawing.Point(3, 213);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucGrid.Name = "ucGrid";
            this.ucGrid.NextControlForSendingFocuse = null;
            this.ucGrid.PrintSettings = null;
            this.ucGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid.ShowColumnHeader = true;
            this.ucGrid.ShowFilterBar = false;
            this.ucGrid.ShowGroupBox = false;
            this.ucGrid.ShowGroupTotal = true;
            this.ucGrid.ShowLblSelectAll = false;
            this.ucGrid.ShowRowHeader = true;
            this.ucGrid.ShowToolBar = true;
            this.ucGrid.ShowTotalRow = true;
            this.ucGrid.Size = new System.Drawing.Size(778, 178);
            this.ucGrid.TabIndex = 7;
            // 
            // ucDate
            // 
            this.ucDate.Changed = false;
            this.ucDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDate.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDate.Location = new System.Drawing.Point(3, 35);
            this.ucDate.lstColumnsSize = new int[] {
        120,
        70};
            this.ucDate.Name = "ucDate";
            this.ucDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDate.Size = new System.Drawing.Size(224, 26);
            this.ucDate.TabIndex = 3;
            // 
            // TLPnlBtnGrid
            // 
            this.TLPnlBtnGrid.ColumnCount = 5;
            this.TLPnlBuy.SetColumnSpan(this.TLPnlBtnGrid, 4);
            this.TLPnlBtnGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLPnlBtnGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TLPnlBtnGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TLPnlBtnGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TLPnlBtnGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLPnlBtnGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLPnlBtnGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLPnlBtnGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLPnlBtnGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLPnlBtnGrid.Controls.Add(this.btn_Add, 0, 0);
            this.TLPnlBtnGrid.Controls.Add(this.btn_Delete, 2, 0);
            this.TLPnlBtnGrid.Controls.Add(this.btn_Edit, 1, 0);
            this.TLPnlBtnGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLPnlBtnGrid.Location = new System.Drawing.Point(3, 174);
            this.TLPnlBtnGrid.Name = "TLPnlBtnGrid";
            this.TLPnlBtnGrid.RowCount = 1;
            this.TLPnlBtnGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLPnlBtnGrid.Size = new System.Drawing.Size(778, 32);
            this.TLPnlBtnGrid.TabIndex = 6;
            this.TLPnlBtnGrid.TabStop = true;
            // 
            // btn_Add
            // 
            this.btn_Add.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Add.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btn_Add.Image = ((System.Drawing.Image)(resources.GetObject("btn_Add.Image")));
            this.btn_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Add.Location = new System.Drawing.Point(721, 3);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(54, 26);
            this.btn_Add.TabIndex = 0;
            this.btn_Add.Tag = "Record,ShowAlways";
            this.btn_Add.Text = "جدید";
            this.btn_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Add.ThemeIconID = "Trade";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Delete.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btn_Delete.Image = ((System.Drawing.Image)(resources.GetObject("btn_Delete.Image")));
            this.btn_Delete.Location = new System.Drawing.Point(635, 3);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(30, 26);
            this.btn_Delete.TabIndex = 3;
            this.btn_Delete.TabStop = false;
            this.btn_Delete.Tag = "Record,ShowAlways";
            this.btn_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Delete.ThemeIconID = "DeleteInPanel";
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Edit.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btn_Edit.Image = ((System.Drawing.Image)(resources.GetObject("btn_Edit.Image")));
            this.btn_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Edit.Location = new System.Drawing.Point(671, 3);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(44, 26);
            this.btn_Edit.TabIndex = 2;
            this.btn_Edit.TabStop = false;
            this.btn_Edit.Tag = "Record,ShowAlways";
            this.btn_Edit.Text = "ویرایش";
            this.btn_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Edit.ThemeIconID = "BtnEditPanel";
            this.btn_Edit.UseVisualStyleBackColor = true;
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // ucAutoCode
            // 
            this.ucAutoCode.Changed = false;
            this.TLPnlBuy.SetColumnSpan(this.ucAutoCode, 2);
            this.ucAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCode.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAutoCode.LabelText = ": شماره قرار داد";
            this.ucAutoCode.Location = new System.Drawing.Point(3, 3);
            this.ucAutoCode.lstColumnsSize = new int[] {
        100,
        60,
        65};
            this.ucAutoCode.Name = "ucAutoCode";
            this.ucAutoCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCode.ShowDeleteButton = true;
            this.ucAutoCode.ShowEditButton = true;
            this.ucAutoCode.ShowOtherButton = true;
            this.ucAutoCode.Size = new System.Drawing.Size(324, 26);
            this.ucAutoCode.TabIndex = 1;
            this.ucAutoCode.txtText = "";
            this.ucAutoCode.txtWaterMarkText = "جهت دریافت کد وارد شده , کلید ENTER را بفشارید..";
            this.ucAutoCode.btnEditClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnEditClicked(this.ucAutoCode_btnEditClicked);
            this.ucAutoCode.btnDeleteClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnDeleteClicked(this.ucAutoCode_btnDeleteClicked);
            // 
            // lblDate
            // 
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDate.Location = new System.Drawing.Point(233, 32);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(94, 32);
            this.lblDate.TabIndex = 25;
            this.lblDate.Tag = "Record,ShowAlways";
            this.lblDate.Text = "تاریخ :";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpTafsili_2
            // 
            this.tlpTafsili_2.ColumnCount = 2;
            this.TLPnlBuy.SetColumnSpan(this.tlpTafsili_2, 4);
            this.tlpTafsili_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpTafsili_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTafsili_2.Controls.Add(this.lbl_Sharh, 0, 0);
            this.tlpTafsili_2.Controls.Add(this.txtSharh, 1, 0);
            this.tlpTafsili_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTafsili_2.Location = new System.Drawing.Point(2, 397);
            this.tlpTafsili_2.Margin = new System.Windows.Forms.Padding(2);
            this.tlpTafsili_2.Name = "tlpTafsili_2";
            this.tlpTafsili_2.RowCount = 1;
            this.tlpTafsili_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTafsili_2.Size = new System.Drawing.Size(780, 28);
            this.tlpTafsili_2.TabIndex = 8;
            // 
            // lbl_Sharh
            // 
            this.lbl_Sharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Sharh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_Sharh.Location = new System.Drawing.Point(683, 0);
            this.lbl_Sharh.Name = "lbl_Sharh";
            this.lbl_Sharh.Size = new System.Drawing.Size(94, 28);
            this.lbl_Sharh.TabIndex = 4;
            this.lbl_Sharh.Tag = "Record,ShowAlways";
            this.lbl_Sharh.Text = ":شرح";
            this.lbl_Sharh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSharh
            // 
            this.txtSharh.DisabledReplacePersianChar = false;
            this.txtSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSharh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSharh.HelpIndex = null;
            this.txtSharh.Location = new System.Drawing.Point(1, 1);
            this.txtSharh.Margin = new System.Windows.Forms.Padding(1);
            this.txtSharh.Multiline = true;
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSharh.Size = new System.Drawing.Size(678, 26);
            this.txtSharh.TabIndex = 0;
            this.txtSharh.Tag = "Record,ShowAlways";
            this.txtSharh.WaterMark = "شرح";
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 427);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(784, 34);
            this.ucToolbar.TabIndex = 44;
            // 
            // frmAdditionProjectAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.TLPnlBuy);
            this.Controls.Add(this.ucToolbar);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmAdditionProjectAdd";
            this.Text = "فرم افزودن پروژه";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBase_FormClosing);
            this.Load += new System.EventHandler(this.frmAdditionProjectAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAdditionProjectAdd_KeyDown);
            this.TLPnlBuy.ResumeLayout(false);
            this.tlpTafsili_1.ResumeLayout(false);
            this.tlpTafsili_1.PerformLayout();
            this.TLPnlBtnGrid.ResumeLayout(false);
            this.tlpTafsili_2.ResumeLayout(false);
            this.tlpTafsili_2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TLPnlBuy;
        private ALSARIA.UserControls.ucGridJanusProperty ucGrid;
        private ALSARIA.UserControls.ucDateTime ucDate;
        private System.Windows.Forms.TableLayoutPanel TLPnlBtnGrid;
        private ALSARIA.Controls.sButton btn_Add;
        private ALSARIA.Controls.sButton btn_Delete;
        private ALSARIA.Controls.sButton btn_Edit;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCode;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lbl_Sharh;
        private ALSARIA.Controls.sTextBox txtSharh;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganization;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_Cycle;
        private System.Windows.Forms.TableLayoutPanel tlpTafsili_2;
        private System.Windows.Forms.TableLayoutPanel tlpTafsili_1;
        private System.Windows.Forms.Label lblInvoiceNumber;
        private ALSARIA.Controls.sTextBox txtInvoiceNumber;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private ALSARIA.Trade.Control.ucProjectProperty UcProjectProperty_PVend;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsili_PVend;
    }
}
