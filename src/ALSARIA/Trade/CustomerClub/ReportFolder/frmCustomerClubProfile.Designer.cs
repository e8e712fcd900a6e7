namespace ALSARIA.Trade.CustomerClub.ReportFolder
{
    partial class frmCustomerClubProfile
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerClubProfile));
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAddFamiliar = new ALSARIA.Controls.sButton();
            this.btnAddCardNumber = new ALSARIA.Controls.sButton();
            this.ucpFamiliar = new ALSARIA.UserControls.ucOtherPropertyDropdown();
            this.ucTafsili1 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.txtCardNumber = new ALSARIA.Controls.sTextBox();
            this.lblCardNumber = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.grpFavorite = new System.Windows.Forms.GroupBox();
            this.ucgFavorite = new ALSARIA.UserControls.ucGridJanusProperty();
            this.btnEditFavorite = new ALSARIA.Controls.sButton();
            this.grpTag = new System.Windows.Forms.GroupBox();
            this.ucgTag = new ALSARIA.UserControls.ucGridJanusProperty();
            this.btnEditTag = new ALSARIA.Controls.sButton();
            this.grpInfo = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ucpDatePersian = new ALSARIA.UserControls.ucDate();
            this.lblSumPurchase = new System.Windows.Forms.Label();
            this.lblCustomerLevel = new System.Windows.Forms.Label();
            this.lblSumScore = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.sButton1 = new ALSARIA.Controls.sButton();
            this.sButton2 = new ALSARIA.Controls.sButton();
            this.sButton3 = new ALSARIA.Controls.sButton();
            this.txtSumPurchase = new ALSARIA.Controls.sTextBox();
            this.lblSumWallet = new System.Windows.Forms.Label();
            this.lblBronzeBadge = new System.Windows.Forms.Label();
            this.lblSilverBadge = new System.Windows.Forms.Label();
            this.lblGoldenBadge = new System.Windows.Forms.Label();
            this.txtSumScore = new ALSARIA.Controls.sTextBox();
            this.txtSumWallet = new ALSARIA.Controls.sTextBox();
            this.txtGoldenBadge = new ALSARIA.Controls.sTextBox();
            this.txtSilverBadge = new ALSARIA.Controls.sTextBox();
            this.txtBronzeBadge = new ALSARIA.Controls.sTextBox();
            this.txtCustomerLevel = new ALSARIA.Controls.sTextBox();
            this.lblLastPurchaseDate = new System.Windows.Forms.Label();
            this.lblPurchaseCoupon = new System.Windows.Forms.Label();
            this.lblDiscountCoupon = new System.Windows.Forms.Label();
            this.txtPurchaseCoupon = new ALSARIA.Controls.sTextBox();
            this.txtDiscountCoupon = new ALSARIA.Controls.sTextBox();
            this.grpNote = new System.Windows.Forms.GroupBox();
            this.ucgNote = new ALSARIA.UserControls.ucGridJanusProperty();
            this.btnEditNote = new ALSARIA.Controls.sButton();
            this.grpMedal = new System.Windows.Forms.GroupBox();
            this.btnEditMedal = new ALSARIA.Controls.sButton();
            this.ucgMedal = new ALSARIA.UserControls.ucGridJanusProperty();
            this.lblRepresentative = new System.Windows.Forms.Label();
            this.txtRepresentative = new ALSARIA.Controls.sTextBox();
            this.btnAddRepresentative = new ALSARIA.Controls.sButton();
            this.lblGuilds = new System.Windows.Forms.Label();
            this.txtGuilds = new ALSARIA.Controls.sTextBox();
            this.btnEditGuilds = new ALSARIA.Controls.sButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.grpFavorite.SuspendLayout();
            this.grpTag.SuspendLayout();
            this.grpInfo.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpNote.SuspendLayout();
            this.grpMedal.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 555);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = ResourceStrings.CustomerClubStrings.Get(156);
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(804, 32);
            this.ucToolbar.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Controls.Add(this.btnAddFamiliar, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnAddCardNumber, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucpFamiliar, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucTafsili1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtCardNumber, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCardNumber, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblRepresentative, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtRepresentative, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnAddRepresentative, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblGuilds, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtGuilds, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnEditGuilds, 6, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = ResourceStrings.CustomerClubStrings.Get(1648);
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(804, 555);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // btnAddFamiliar
            // 
            this.btnAddFamiliar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddFamiliar.Location = new System.Drawing.Point(407, 99);
            this.btnAddFamiliar.Name = ResourceStrings.CustomerClubStrings.Get(1666);
            this.btnAddFamiliar.Size = new System.Drawing.Size(34, 26);
            this.btnAddFamiliar.TabIndex = 45;
            this.btnAddFamiliar.ThemeIconID = null;
            this.btnAddFamiliar.UseVisualStyleBackColor = true;
            this.btnAddFamiliar.Click += new System.EventHandler(this.btnAddFamiliar_Click);
            // 
            // btnAddCardNumber
            // 
            this.btnAddCardNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddCardNumber.Location = new System.Drawing.Point(407, 35);
            this.btnAddCardNumber.Name = ResourceStrings.CustomerClubStrings.Get(1704);
            this.btnAddCardNumber.Size = new System.Drawing.Size(34, 26);
            this.btnAddCardNumber.TabIndex = 45;
            this.btnAddCardNumber.ThemeIconID = null;
            this.btnAddCardNumber.UseVisualStyleBackColor = true;
            this.btnAddCardNumber.Click += new System.EventHandler(this.btnAddCardNumber_Click);
            // 
            // ucpFamiliar
            // 
            this.ucpFamiliar.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucpFamiliar, 2);
            this.ucpFamiliar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucpFamiliar.Enabled = false;
            this.ucpFamiliar.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucpFamiliar.LabelText = ResourceStrings.CustomerClubStrings.Get(1742);
            this.ucpFamiliar.Location = new System.Drawing.Point(448, 99);
            this.ucpFamiliar.lstColumnsSize = new int[] { 100 };
            this.ucpFamiliar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucpFamiliar.Name = ResourceStrings.CustomerClubStrings.Get(1768);
            this.ucpFamiliar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucpFamiliar.SelectedValue = 0;
            this.ucpFamiliar.ShowAddButton = false;
            this.ucpFamiliar.ShowDeleteButton = false;
            this.ucpFamiliar.ShowEditButton = false;
            this.ucpFamiliar.Size = new System.Drawing.Size(352, 26);
            this.ucpFamiliar.TabIndex = 47;
            // 
            // ucTafsili1
            // 
            this.ucTafsili1.AI_ID_Moin = 0;
            this.ucTafsili1.btnText = ResourceStrings.CustomerClubStrings.Get(562);
            this.ucTafsili1.Changed = false;
            this.ucTafsili1.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsili1, 7);
            this.ucTafsili1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsili1.FC_ID = 0;
            this.ucTafsili1.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsili1.LabelText = ResourceStrings.CustomerClubStrings.Get(1792);
            this.ucTafsili1.lblText = "";
            this.ucTafsili1.Location = new System.Drawing.Point(3, 3);
            this.ucTafsili1.lstColumnsSize = new int[] { 100, 100, 40 };
            this.ucTafsili1.MyBankAccount = null;
            this.ucTafsili1.MyCompany = null;
            this.ucTafsili1.MyCost = null;
            this.ucTafsili1.MyPeople = null;
            this.ucTafsili1.MySandoogh = null;
            this.ucTafsili1.MyService = null;
            this.ucTafsili1.MyTafsili = null;
            this.ucTafsili1.Name = ResourceStrings.CustomerClubStrings.Get(1814);
            this.ucTafsili1.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.All;
            this.ucTafsili1.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.All;
            this.ucTafsili1.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject(ResourceStrings.CustomerClubStrings.Get(1838))));
            this.ucTafsili1.Pro_ID_VahedMali = 0;
            this.ucTafsili1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsili1.ShowRemind = false;
            this.ucTafsili1.Size = new System.Drawing.Size(798, 26);
            this.ucTafsili1.TabIndex = 44;
            this.ucTafsili1.ToDate = 0;
            this.ucTafsili1.txtText = "";
            this.ucTafsili1.txtWaterMarkText = ResourceStrings.CustomerClubStrings.Get(258);
            this.ucTafsili1.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucTafsili1_TafsiliChanged);
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.DisabledReplacePersianChar = false;
            this.txtCardNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCardNumber.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCardNumber.HelpIndex = null;
            this.txtCardNumber.Location = new System.Drawing.Point(447, 35);
            this.txtCardNumber.MaxLength = 100;
            this.txtCardNumber.Multiline = true;
            this.txtCardNumber.Name = ResourceStrings.CustomerClubStrings.Get(1902);
            this.txtCardNumber.ReadOnly = true;
            this.txtCardNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCardNumber.Size = new System.Drawing.Size(254, 26);
            this.txtCardNumber.TabIndex = 5;
            this.txtCardNumber.Tag = ResourceStrings.CustomerClubStrings.Get(252);
            this.txtCardNumber.WaterMark = ResourceStrings.CustomerClubStrings.Get(258);
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCardNumber.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCardNumber.Location = new System.Drawing.Point(707, 32);
            this.lblCardNumber.Name = ResourceStrings.CustomerClubStrings.Get(264);
            this.lblCardNumber.Size = new System.Drawing.Size(94, 32);
            this.lblCardNumber.TabIndex = 2;
            this.lblCardNumber.Tag = ResourceStrings.CustomerClubStrings.Get(280);
            this.lblCardNumber.Text = ResourceStrings.CustomerClubStrings.Get(1932);
            this.lblCardNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 7);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 131);
            this.panel1.Name = ResourceStrings.CustomerClubStrings.Get(1958);
            this.panel1.Size = new System.Drawing.Size(798, 421);
            this.panel1.TabIndex = 46;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.99999F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.00001F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel2.Controls.Add(this.grpFavorite, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.grpTag, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.grpInfo, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.grpNote, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.grpMedal, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = ResourceStrings.CustomerClubStrings.Get(1974);
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(798, 421);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // grpFavorite
            // 
            this.grpFavorite.Controls.Add(this.ucgFavorite);
            this.grpFavorite.Controls.Add(this.btnEditFavorite);
            this.grpFavorite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFavorite.Location = new System.Drawing.Point(578, 3);
            this.grpFavorite.Name = ResourceStrings.CustomerClubStrings.Get(2012);
            this.grpFavorite.Size = new System.Drawing.Size(217, 204);
            this.grpFavorite.TabIndex = 43;
            this.grpFavorite.TabStop = false;
            this.grpFavorite.Text = ResourceStrings.CustomerClubStrings.Get(2034);
            // 
            // ucgFavorite
            // 
            this.ucgFavorite.Changed = false;
            this.ucgFavorite.DataSource = null;
            this.ucgFavorite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucgFavorite.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucgFavorite.Location = new System.Drawing.Point(3, 19);
            this.ucgFavorite.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucgFavorite.Name = ResourceStrings.CustomerClubStrings.Get(2064);
            this.ucgFavorite.NextControlForSendingFocuse = null;
            this.ucgFavorite.PrintSettings = null;
            this.ucgFavorite.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucgFavorite.ShowColumnHeader = true;
            this.ucgFavorite.ShowFilterBar = false;
            this.ucgFavorite.ShowGroupBox = false;
            this.ucgFavorite.ShowGroupTotal = false;
            this.ucgFavorite.ShowLblSelectAll = true;
            this.ucgFavorite.ShowRowHeader = false;
            this.ucgFavorite.ShowToolBar = false;
            this.ucgFavorite.ShowTotalRow = false;
            this.ucgFavorite.Size = new System.Drawing.Size(211, 182);
            this.ucgFavorite.TabIndex = 42;
            // 
            // btnEditFavorite
            // 
            this.btnEditFavorite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditFavorite.Location = new System.Drawing.Point(92, -1);
            this.btnEditFavorite.Name = ResourceStrings.CustomerClubStrings.Get(2088);
            this.btnEditFavorite.Size = new System.Drawing.Size(27, 22);
            this.btnEditFavorite.TabIndex = 45;
            this.btnEditFavorite.ThemeIconID = null;
            this.btnEditFavorite.UseVisualStyleBackColor = true;
            this.btnEditFavorite.Click += new System.EventHandler(this.btnEditFavorite_Click);
            // 
            // grpTag
            // 
            this.grpTag.Controls.Add(this.ucgTag);
            this.grpTag.Controls.Add(this.btnEditTag);
            this.grpTag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTag.Location = new System.Drawing.Point(354, 3);
            this.grpTag.Name = ResourceStrings.CustomerClubStrings.Get(2120);
            this.grpTag.Size = new System.Drawing.Size(218, 204);
            this.grpTag.TabIndex = 43;
            this.grpTag.TabStop = false;
            this.grpTag.Text = ResourceStrings.CustomerClubStrings.Get(2142);
            // 
            // ucgTag
            // 
            this.ucgTag.Changed = false;
            this.ucgTag.DataSource = null;
            this.ucgTag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucgTag.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucgTag.Location = new System.Drawing.Point(3, 19);
            this.ucgTag.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucgTag.Name = ResourceStrings.CustomerClubStrings.Get(2162);
            this.ucgTag.NextControlForSendingFocuse = null;
            this.ucgTag.PrintSettings = null;
            this.ucgTag.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucgTag.ShowColumnHeader = true;
            this.ucgTag.ShowFilterBar = false;
            this.ucgTag.ShowGroupBox = false;
            this.ucgTag.ShowGroupTotal = false;
            this.ucgTag.ShowLblSelectAll = true;
            this.ucgTag.ShowRowHeader = false;
            this.ucgTag.ShowToolBar = false;
            this.ucgTag.ShowTotalRow = false;
            this.ucgTag.Size = new System.Drawing.Size(212, 182);
            this.ucgTag.TabIndex = 43;
            // 
            // btnEditTag
            // 
            this.btnEditTag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditTag.Location = new System.Drawing.Point(113, -1);
            this.btnEditTag.Name = ResourceStrings.CustomerClubStrings.Get(2178);
            this.btnEditTag.Size = new System.Drawing.Size(27, 22);
            this.btnEditTag.TabIndex = 45;
            this.btnEditTag.ThemeIconID = null;
            this.btnEditTag.UseVisualStyleBackColor = true;
            this.btnEditTag.Click += new System.EventHandler(this.btnEditTag_Click);
            // 
            // grpInfo
            // 
            this.grpInfo.Controls.Add(this.tableLayoutPanel3);
            this.grpInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpInfo.Location = new System.Drawing.Point(3, 3);
            this.grpInfo.Name = ResourceStrings.CustomerClubStrings.Get(2202);
            this.tableLayoutPanel2.SetRowSpan(this.grpInfo, 2);
            this.grpInfo.Size = new System.Drawing.Size(345, 415);
            this.grpInfo.TabIndex = 43;
            this.grpInfo.TabStop = false;
            this.grpInfo.Text = ResourceStrings.CustomerClubStrings.Get(2224);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.ucpDatePersian, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblSumPurchase, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblCustomerLevel, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.lblSumScore, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.groupBox1, 1, 11);
            this.tableLayoutPanel3.Controls.Add(this.txtSumPurchase, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblSumWallet, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblBronzeBadge, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.lblSilverBadge, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.lblGoldenBadge, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.txtSumScore, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtSumWallet, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtGoldenBadge, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.txtSilverBadge, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.txtBronzeBadge, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.txtCustomerLevel, 1, 7);
            this.tableLayoutPanel3.Controls.Add(this.lblLastPurchaseDate, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblPurchaseCoupon, 0, 8);
            this.tableLayoutPanel3.Controls.Add(this.lblDiscountCoupon, 0, 9);
            this.tableLayoutPanel3.Controls.Add(this.txtPurchaseCoupon, 1, 8);
            this.tableLayoutPanel3.Controls.Add(this.txtDiscountCoupon, 1, 9);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel3.Name = ResourceStrings.CustomerClubStrings.Get(2252);
            this.tableLayoutPanel3.RowCount = 12;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(339, 393);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // ucpDatePersian
            // 
            this.ucpDatePersian.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucpDatePersian.Changed = false;
            this.ucpDatePersian.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucpDatePersian.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucpDatePersian.Enabled = false;
            this.ucpDatePersian.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucpDatePersian.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucpDatePersian.Location = new System.Drawing.Point(3, 99);
            this.ucpDatePersian.Name = ResourceStrings.CustomerClubStrings.Get(2290);
            this.ucpDatePersian.Padding = new System.Windows.Forms.Padding(1);
            this.ucpDatePersian.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucpDatePersian.Size = new System.Drawing.Size(153, 26);
            this.ucpDatePersian.TabIndex = 12;
            this.ucpDatePersian.Tag = ResourceStrings.CustomerClubStrings.Get(2330);
            // 
            // lblSumPurchase
            // 
            this.lblSumPurchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSumPurchase.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSumPurchase.Location = new System.Drawing.Point(162, 0);
            this.lblSumPurchase.Name = ResourceStrings.CustomerClubStrings.Get(2336);
            this.lblSumPurchase.Size = new System.Drawing.Size(174, 32);
            this.lblSumPurchase.TabIndex = 2;
            this.lblSumPurchase.Tag = ResourceStrings.CustomerClubStrings.Get(280);
            this.lblSumPurchase.Text = ResourceStrings.CustomerClubStrings.Get(2352);
            this.lblSumPurchase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCustomerLevel
            // 
            this.lblCustomerLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustomerLevel.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCustomerLevel.Location = new System.Drawing.Point(162, 224);
            this.lblCustomerLevel.Name = ResourceStrings.CustomerClubStrings.Get(2370);
            this.lblCustomerLevel.Size = new System.Drawing.Size(174, 32);
            this.lblCustomerLevel.TabIndex = 2;
            this.lblCustomerLevel.Tag = ResourceStrings.CustomerClubStrings.Get(280);
            this.lblCustomerLevel.Text = ResourceStrings.CustomerClubStrings.Get(2386);
            this.lblCustomerLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSumScore
            // 
            this.lblSumScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSumScore.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSumScore.Location = new System.Drawing.Point(162, 32);
            this.lblSumScore.Name = ResourceStrings.CustomerClubStrings.Get(2410);
            this.lblSumScore.Size = new System.Drawing.Size(174, 32);
            this.lblSumScore.TabIndex = 2;
            this.lblSumScore.Tag = ResourceStrings.CustomerClubStrings.Get(280);
            this.lblSumScore.Text = ResourceStrings.CustomerClubStrings.Get(2426);
            this.lblSumScore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.sButton1);
            this.groupBox1.Controls.Add(this.sButton2);
            this.groupBox1.Controls.Add(this.sButton3);
            this.groupBox1.Location = new System.Drawing.Point(3, 355);
            this.groupBox1.Name = ResourceStrings.CustomerClubStrings.Get(2448);
            this.groupBox1.Size = new System.Drawing.Size(153, 26);
            this.groupBox1.TabIndex = 44;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = ResourceStrings.CustomerClubStrings.Get(2470);
            this.groupBox1.Visible = false;
            // 
            // sButton1
            // 
            this.sButton1.Location = new System.Drawing.Point(31, 65);
            this.sButton1.Name = ResourceStrings.CustomerClubStrings.Get(2494);
            this.sButton1.Size = new System.Drawing.Size(33, 26);
            this.sButton1.TabIndex = 45;
            this.sButton1.ThemeIconID = null;
            this.sButton1.UseVisualStyleBackColor = true;
            // 
            // sButton2
            // 
            this.sButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sButton2.Location = new System.Drawing.Point(95, 40);
            this.sButton2.Name = ResourceStrings.CustomerClubStrings.Get(2514);
            this.sButton2.Size = new System.Drawing.Size(27, 22);
            this.sButton2.TabIndex = 45;
            this.sButton2.ThemeIconID = null;
            this.sButton2.UseVisualStyleBackColor = true;
            this.sButton2.Click += new System.EventHandler(this.btnEditFavorite_Click);
            // 
            // sButton3
            // 
            this.sButton3.Location = new System.Drawing.Point(71, 100);
            this.sButton3.Name = ResourceStrings.CustomerClubStrings.Get(2534);
            this.sButton3.Size = new System.Drawing.Size(33, 26);
            this.sButton3.TabIndex = 45;
            this.sButton3.ThemeIconID = null;
            this.sButton3.UseVisualStyleBackColor = true;
            // 
            // txtSumPurchase
            // 
            this.txtSumPurchase.DisabledReplacePersianChar = false;
            this.txtSumPurchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSumPurchase.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSumPurchase.HelpIndex = null;
            this.txtSumPurchase.Location = new System.Drawing.Point(3, 3);
            this.txtSumPurchase.MaxLength = 100;
            this.txtSumPurchase.Multiline = true;
            this.txtSumPurchase.Name = ResourceStrings.CustomerClubStrings.Get(2554);
            this.txtSumPurchase.ReadOnly = true;
            this.txtSumPurchase.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSumPurchase.Size = new System.Drawing.Size(153, 26);
            this.txtSumPurchase.TabIndex = 5;
            this.txtSumPurchase.Tag = ResourceStrings.CustomerClubStrings.Get(252);
            this.txtSumPurchase.WaterMark = ResourceStrings.CustomerClubStrings.Get(258);
            // 
            // lblSumWallet
            // 
            this.lblSumWallet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSumWallet.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSumWallet.Location = new System.Drawing.Point(162, 64);
            this.lblSumWallet.Name = ResourceStrings.CustomerClubStrings.Get(2590);
            this.lblSumWallet.Size = new System.Drawing.Size(174, 32);
            this.lblSumWallet.TabIndex = 2;
            this.lblSumWallet.Tag = ResourceStrings.CustomerClubStrings.Get(280);
            this.lblSumWallet.Text = ResourceStrings.CustomerClubStrings.Get(2606);
            this.lblSumWallet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBronzeBadge
            // 
            this.lblBronzeBadge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBronzeBadge.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblBronzeBadge.Location = new System.Drawing.Point(162, 192);
            this.lblBronzeBadge.Name = ResourceStrings.CustomerClubStrings.Get(2640);
            this.lblBronzeBadge.Size = new System.Drawing.Size(174, 32);
            this.lblBronzeBadge.TabIndex = 2;
            this.lblBronzeBadge.Tag = ResourceStrings.CustomerClubStrings.Get(280);
            this.lblBronzeBadge.Text = ResourceStrings.CustomerClubStrings.Get(2658);
            this.lblBronzeBadge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSilverBadge
            // 
            this.lblSilverBadge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSilverBadge.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSilverBadge.Location = new System.Drawing.Point(162, 160);
            this.lblSilverBadge.Name = ResourceStrings.CustomerClubStrings.Get(2682);
            this.lblSilverBadge.Size = new System.Drawing.Size(174, 32);
            this.lblSilverBadge.TabIndex = 2;
            this.lblSilverBadge.Tag = ResourceStrings.CustomerClubStrings.Get(280);
            this.lblSilverBadge.Text = ResourceStrings.CustomerClubStrings.Get(2698);
            this.lblSilverBadge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGoldenBadge
            // 
            this.lblGoldenBadge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGoldenBadge.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblGoldenBadge.Location = new System.Drawing.Point(162, 128);
            this.lblGoldenBadge.Name = ResourceStrings.CustomerClubStrings.Get(2722);
            this.lblGoldenBadge.Size = new System.Drawing.Size(174, 32);
            this.lblGoldenBadge.TabIndex = 2;
            this.lblGoldenBadge.Tag = ResourceStrings.CustomerClubStrings.Get(280);
            this.lblGoldenBadge.Text = ResourceStrings.CustomerClubStrings.Get(2738);
            this.lblGoldenBadge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSumScore
            // 
            this.txtSumScore.DisabledReplacePersianChar = false;
            this.txtSumScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSumScore.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSumScore.HelpIndex = null;
            this.txtSumScore.Location = new System.Drawing.Point(3, 35);
            this.txtSumScore.MaxLength = 100;
            this.txtSumScore.Multiline = true;
            this.txtSumScore.Name = ResourceStrings.CustomerClubStrings.Get(2760);
            this.txtSumScore.ReadOnly = true;
            this.txtSumScore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSumScore.Size = new System.Drawing.Size(153, 26);
            this.txtSumScore.TabIndex = 5;
            this.txtSumScore.Tag = ResourceStrings.CustomerClubStrings.Get(252);
            this.txtSumScore.WaterMark = ResourceStrings.CustomerClubStrings.Get(258);
            // 
            // txtSumWallet
            // 
            this.txtSumWallet.DisabledReplacePersianChar = false;
            this.txtSumWallet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSumWallet.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSumWallet.HelpIndex = null;
            this.txtSumWallet.Location = new System.Drawing.Point(3, 67);
            this.txtSumWallet.MaxLength = 100;
            this.txtSumWallet.Multiline = true;
            this.txtSumWallet.Name = ResourceStrings.CustomerClubStrings.Get(2780);
            this.txtSumWallet.ReadOnly = true;
            this.txtSumWallet.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSumWallet.Size = new System.Drawing.Size(153, 26);
            this.txtSumWallet.TabIndex = 5;
            this.txtSumWallet.Tag = ResourceStrings.CustomerClubStrings.Get(252);
            this.txtSumWallet.WaterMark = ResourceStrings.CustomerClubStrings.Get(258);
            // 
            // txtGoldenBadge
            // 
            this.txtGoldenBadge.DisabledReplacePersianChar = false;
            this.txtGoldenBadge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGoldenBadge.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtGoldenBadge.HelpIndex = null;
            this.txtGoldenBadge.Location = new System.Drawing.Point(3, 131);
            this.txtGoldenBadge.MaxLength = 100;
            this.txtGoldenBadge.Multiline = true;
            this.txtGoldenBadge.Name = ResourceStrings.CustomerClubStrings.Get(2802);
            this.txtGoldenBadge.ReadOnly = true;
            this.txtGoldenBadge.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGoldenBadge.Size = new System.Drawing.Size(153, 26);
            this.txtGoldenBadge.TabIndex = 5;
            this.txtGoldenBadge.Tag = ResourceStrings.CustomerClubStrings.Get(252);
            this.txtGoldenBadge.WaterMark = ResourceStrings.CustomerClubStrings.Get(258);
            // 
            // txtSilverBadge
            // 
            this.txtSilverBadge.DisabledReplacePersianChar = false;
            this.txtSilverBadge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSilverBadge.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSilverBadge.HelpIndex = null;
            this.txtSilverBadge.Location = new System.Drawing.Point(3, 163);
            this.txtSilverBadge.MaxLength = 100;
            this.txtSilverBadge.Multiline = true;
            this.txtSilverBadge.Name = ResourceStrings.CustomerClubStrings.Get(2834);
            this.txtSilverBadge.ReadOnly = true;
            this.txtSilverBadge.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSilverBadge.Size = new System.Drawing.Size(153, 26);
            this.txtSilverBadge.TabIndex = 5;
            this.txtSilverBadge.Tag = ResourceStrings.CustomerClubStrings.Get(252);
            this.txtSilverBadge.WaterMark = ResourceStrings.CustomerClubStrings.Get(258);
            // 
            // txtBronzeBadge
            // 
            this.txtBronzeBadge.DisabledReplacePersianChar = false;
            this.txtBronzeBadge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBronzeBadge.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtBronzeBadge.HelpIndex = null;
            this.txtBronzeBadge.Location = new System.Drawing.Point(3, 195);
            this.txtBronzeBadge.MaxLength = 100;
            this.txtBronzeBadge.Multiline = true;
            this.txtBronzeBadge.Name = ResourceStrings.CustomerClubStrings.Get(2866);
            this.txtBronzeBadge.ReadOnly = true;
            this.txtBronzeBadge.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBronzeBadge.Size = new System.Drawing.Size(153, 26);
            this.txtBronzeBadge.TabIndex = 5;
            this.txtBronzeBadge.Tag = ResourceStrings.CustomerClubStrings.Get(252);
            this.txtBronzeBadge.WaterMark = ResourceStrings.CustomerClubStrings.Get(258);
            // 
            // txtCustomerLevel
            // 
            this.txtCustomerLevel.DisabledReplacePersianChar = false;
            this.txtCustomerLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCustomerLevel.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCustomerLevel.HelpIndex = null;
            this.txtCustomerLevel.Location = new System.Drawing.Point(3, 227);
            this.txtCustomerLevel.MaxLength = 100;
            this.txtCustomerLevel.Multiline = true;
            this.txtCustomerLevel.Name = ResourceStrings.CustomerClubStrings.Get(2898);
            this.txtCustomerLevel.ReadOnly = true;
            this.txtCustomerLevel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCustomerLevel.Size = new System.Drawing.Size(153, 26);
            this.txtCustomerLevel.TabIndex = 5;
            this.txtCustomerLevel.Tag = ResourceStrings.CustomerClubStrings.Get(252);
            this.txtCustomerLevel.WaterMark = ResourceStrings.CustomerClubStrings.Get(258);
            // 
            // lblLastPurchaseDate
            // 
            this.lblLastPurchaseDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLastPurchaseDate.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblLastPurchaseDate.Location = new System.Drawing.Point(162, 96);
            this.lblLastPurchaseDate.Name = ResourceStrings.CustomerClubStrings.Get(426);
            this.lblLastPurchaseDate.Size = new System.Drawing.Size(174, 32);
            this.lblLastPurchaseDate.TabIndex = 2;
            this.lblLastPurchaseDate.Tag = ResourceStrings.CustomerClubStrings.Get(280);
            this.lblLastPurchaseDate.Text = ResourceStrings.CustomerClubStrings.Get(2934);
            this.lblLastPurchaseDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPurchaseCoupon
            // 
            this.lblPurchaseCoupon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPurchaseCoupon.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPurchaseCoupon.Location = new System.Drawing.Point(162, 256);
            this.lblPurchaseCoupon.Name = ResourceStrings.CustomerClubStrings.Get(2960);
            this.lblPurchaseCoupon.Size = new System.Drawing.Size(174, 32);
            this.lblPurchaseCoupon.TabIndex = 2;
            this.lblPurchaseCoupon.Tag = ResourceStrings.CustomerClubStrings.Get(280);
            this.lblPurchaseCoupon.Text = ResourceStrings.CustomerClubStrings.Get(2976);
            this.lblPurchaseCoupon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDiscountCoupon
            // 
            this.lblDiscountCoupon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDiscountCoupon.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDiscountCoupon.Location = new System.Drawing.Point(162, 288);
            this.lblDiscountCoupon.Name = ResourceStrings.CustomerClubStrings.Get(3022);
            this.lblDiscountCoupon.Size = new System.Drawing.Size(174, 32);
            this.lblDiscountCoupon.TabIndex = 2;
            this.lblDiscountCoupon.Tag = ResourceStrings.CustomerClubStrings.Get(280);
            this.lblDiscountCoupon.Text = ResourceStrings.CustomerClubStrings.Get(3040);
            this.lblDiscountCoupon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPurchaseCoupon
            // 
            this.txtPurchaseCoupon.DisabledReplacePersianChar = false;
            this.txtPurchaseCoupon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPurchaseCoupon.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPurchaseCoupon.HelpIndex = null;
            this.txtPurchaseCoupon.Location = new System.Drawing.Point(3, 259);
            this.txtPurchaseCoupon.MaxLength = 100;
            this.txtPurchaseCoupon.Multiline = true;
            this.txtPurchaseCoupon.Name = ResourceStrings.CustomerClubStrings.Get(3088);
            this.txtPurchaseCoupon.ReadOnly = true;
            this.txtPurchaseCoupon.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPurchaseCoupon.Size = new System.Drawing.Size(153, 26);
            this.txtPurchaseCoupon.TabIndex = 5;
            this.txtPurchaseCoupon.Tag = ResourceStrings.CustomerClubStrings.Get(252);
            this.txtPurchaseCoupon.WaterMark = ResourceStrings.CustomerClubStrings.Get(258);
            // 
            // txtDiscountCoupon
            // 
            this.txtDiscountCoupon.DisabledReplacePersianChar = false;
            this.txtDiscountCoupon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDiscountCoupon.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDiscountCoupon.HelpIndex = null;
            this.txtDiscountCoupon.Location = new System.Drawing.Point(3, 291);
            this.txtDiscountCoupon.MaxLength = 100;
            this.txtDiscountCoupon.Multiline = true;
            this.txtDiscountCoupon.Name = ResourceStrings.CustomerClubStrings.Get(3126);
            this.txtDiscountCoupon.ReadOnly = true;
            this.txtDiscountCoupon.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDiscountCoupon.Size = new System.Drawing.Size(153, 26);
            this.txtDiscountCoupon.TabIndex = 5;
            this.txtDiscountCoupon.Tag = ResourceStrings.CustomerClubStrings.Get(252);
            this.txtDiscountCoupon.WaterMark = ResourceStrings.CustomerClubStrings.Get(258);
            // 
            // grpNote
            // 
            this.grpNote.Controls.Add(this.ucgNote);
            this.grpNote.Controls.Add(this.btnEditNote);
            this.grpNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpNote.Location = new System.Drawing.Point(354, 213);
            this.grpNote.Name = ResourceStrings.CustomerClubStrings.Get(3164);
            this.grpNote.Size = new System.Drawing.Size(218, 205);
            this.grpNote.TabIndex = 44;
            this.grpNote.TabStop = false;
            this.grpNote.Text = ResourceStrings.CustomerClubStrings.Get(3186);
            // 
            // ucgNote
            // 
            this.ucgNote.Changed = false;
            this.ucgNote.DataSource = null;
            this.ucgNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucgNote.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucgNote.Location = new System.Drawing.Point(3, 19);
            this.ucgNote.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucgNote.Name = ResourceStrings.CustomerClubStrings.Get(3210);
            this.ucgNote.NextControlForSendingFocuse = null;
            this.ucgNote.PrintSettings = null;
            this.ucgNote.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucgNote.ShowColumnHeader = true;
            this.ucgNote.ShowFilterBar = false;
            this.ucgNote.ShowGroupBox = false;
            this.ucgNote.ShowGroupTotal = false;
            this.ucgNote.ShowLblSelectAll = true;
            this.ucgNote.ShowRowHeader = false;
            this.ucgNote.ShowToolBar = false;
            this.ucgNote.ShowTotalRow = false;
            this.ucgNote.Size = new System.Drawing.Size(212, 183);
            this.ucgNote.TabIndex = 43;
            // 
            // btnEditNote
            // 
            this.btnEditNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditNote.Location = new System.Drawing.Point(110, -1);
            this.btnEditNote.Name = ResourceStrings.CustomerClubStrings.Get(3226);
            this.btnEditNote.Size = new System.Drawing.Size(27, 22);
            this.btnEditNote.TabIndex = 45;
            this.btnEditNote.ThemeIconID = null;
            this.btnEditNote.UseVisualStyleBackColor = true;
            this.btnEditNote.Click += new System.EventHandler(this.btnEditNote_Click);
            // 
            // grpMedal
            // 
            this.grpMedal.Controls.Add(this.btnEditMedal);
            this.grpMedal.Controls.Add(this.ucgMedal);
            this.grpMedal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMedal.Location = new System.Drawing.Point(578, 213);
            this.grpMedal.Name = ResourceStrings.CustomerClubStrings.Get(3250);
            this.grpMedal.Size = new System.Drawing.Size(217, 205);
            this.grpMedal.TabIndex = 43;
            this.grpMedal.TabStop = false;
            this.grpMedal.Text = ResourceStrings.CustomerClubStrings.Get(3272);
            // 
            // btnEditMedal
            // 
            this.btnEditMedal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditMedal.Location = new System.Drawing.Point(133, -1);
            this.btnEditMedal.Name = ResourceStrings.CustomerClubStrings.Get(3290);
            this.btnEditMedal.Size = new System.Drawing.Size(27, 22);
            this.btnEditMedal.TabIndex = 45;
            this.btnEditMedal.ThemeIconID = null;
            this.btnEditMedal.UseVisualStyleBackColor = true;
            this.btnEditMedal.Click += new System.EventHandler(this.btnEditMedal_Click);
            // 
            // ucgMedal
            // 
            this.ucgMedal.Changed = false;
            this.ucgMedal.DataSource = null;
            this.ucgMedal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucgMedal.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucgMedal.Location = new System.Drawing.Point(3, 19);
            this.ucgMedal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucgMedal.Name = ResourceStrings.CustomerClubStrings.Get(3316);
            this.ucgMedal.NextControlForSendingFocuse = null;
            this.ucgMedal.PrintSettings = null;
            this.ucgMedal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucgMedal.ShowColumnHeader = true;
            this.ucgMedal.ShowFilterBar = false;
            this.ucgMedal.ShowGroupBox = false;
            this.ucgMedal.ShowGroupTotal = false;
            this.ucgMedal.ShowLblSelectAll = true;
            this.ucgMedal.ShowRowHeader = false;
            this.ucgMedal.ShowToolBar = false;
            this.ucgMedal.ShowTotalRow = false;
            this.ucgMedal.Size = new System.Drawing.Size(211, 183);
            this.ucgMedal.TabIndex = 42;
            // 
            // lblRepresentative
            // 
            this.lblRepresentative.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRepresentative.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblRepresentative.Location = new System.Drawing.Point(707, 64);
            this.lblRepresentative.Name = ResourceStrings.CustomerClubStrings.Get(3334);
            this.lblRepresentative.Size = new System.Drawing.Size(94, 32);
            this.lblRepresentative.TabIndex = 2;
            this.lblRepresentative.Tag = ResourceStrings.CustomerClubStrings.Get(280);
            this.lblRepresentative.Text = ResourceStrings.CustomerClubStrings.Get(3352);
            this.lblRepresentative.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRepresentative
            // 
            this.txtRepresentative.DisabledReplacePersianChar = false;
            this.txtRepresentative.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRepresentative.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtRepresentative.HelpIndex = null;
            this.txtRepresentative.Location = new System.Drawing.Point(447, 67);
            this.txtRepresentative.MaxLength = 100;
            this.txtRepresentative.Multiline = true;
            this.txtRepresentative.Name = ResourceStrings.CustomerClubStrings.Get(3366);
            this.txtRepresentative.ReadOnly = true;
            this.txtRepresentative.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRepresentative.Size = new System.Drawing.Size(254, 26);
            this.txtRepresentative.TabIndex = 5;
            this.txtRepresentative.Tag = ResourceStrings.CustomerClubStrings.Get(252);
            this.txtRepresentative.WaterMark = ResourceStrings.CustomerClubStrings.Get(258);
            // 
            // btnAddRepresentative
            // 
            this.btnAddRepresentative.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddRepresentative.Location = new System.Drawing.Point(407, 67);
            this.btnAddRepresentative.Name = ResourceStrings.CustomerClubStrings.Get(3404);
            this.btnAddRepresentative.Size = new System.Drawing.Size(34, 26);
            this.btnAddRepresentative.TabIndex = 45;
            this.btnAddRepresentative.ThemeIconID = null;
            this.btnAddRepresentative.UseVisualStyleBackColor = true;
            this.btnAddRepresentative.Click += new System.EventHandler(this.btnAddRepresentative_Click);
            // 
            // lblGuilds
            // 
            this.lblGuilds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGuilds.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblGuilds.Location = new System.Drawing.Point(303, 32);
            this.lblGuilds.Name = ResourceStrings.CustomerClubStrings.Get(3450);
            this.lblGuilds.Size = new System.Drawing.Size(94, 32);
            this.lblGuilds.TabIndex = 2;
            this.lblGuilds.Tag = ResourceStrings.CustomerClubStrings.Get(280);
            this.lblGuilds.Text = ResourceStrings.CustomerClubStrings.Get(3468);
            this.lblGuilds.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGuilds
            // 
            this.txtGuilds.DisabledReplacePersianChar = false;
            this.txtGuilds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGuilds.Font = new System.Drawing.Font(ResourceStrings.CustomerClubStrings.Get(216), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtGuilds.HelpIndex = null;
            this.txtGuilds.Location = new System.Drawing.Point(43, 35);
            this.txtGuilds.MaxLength = 100;
            this.txtGuilds.Multiline = true;
            this.txtGuilds.Name = ResourceStrings.CustomerClubStrings.Get(3480);
            this.txtGuilds.ReadOnly = true;
            this.txtGuilds.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGuilds.Size = new System.Drawing.Size(254, 26);
            this.txtGuilds.TabIndex = 5;
            this.txtGuilds.Tag = ResourceStrings.CustomerClubStrings.Get(252);
            this.txtGuilds.WaterMark = ResourceStrings.CustomerClubStrings.Get(258);
            // 
            // btnEditGuilds
            // 
            this.btnEditGuilds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEditGuilds.Location = new System.Drawing.Point(3, 35);
            this.btnEditGuilds.Name = ResourceStrings.CustomerClubStrings.Get(3502);
            this.btnEditGuilds.Size = new System.Drawing.Size(34, 26);
            this.btnEditGuilds.TabIndex = 45;
            this.btnEditGuilds.ThemeIconID = null;
            this.btnEditGuilds.UseVisualStyleBackColor = true;
            this.btnEditGuilds.Click += new System.EventHandler(this.btnEditGuilds_Click);
            // 
            // frmCustomerClubProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 587);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = ResourceStrings.CustomerClubStrings.Get(3532);
            this.Text = ResourceStrings.CustomerClubStrings.Get(3580);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.grpFavorite.ResumeLayout(false);
            this.grpTag.ResumeLayout(false);
            this.grpInfo.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.grpNote.ResumeLayout(false);
            this.grpMedal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sTextBox txtCardNumber;
        private System.Windows.Forms.Label lblCardNumber;
        private System.Windows.Forms.GroupBox grpFavorite;
        private System.Windows.Forms.GroupBox grpTag;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsili1;
        private System.Windows.Forms.GroupBox grpInfo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblSumScore;
        private System.Windows.Forms.Label lblSumPurchase;
        private System.Windows.Forms.Label lblSumWallet;
        private System.Windows.Forms.Label lblGoldenBadge;
        private System.Windows.Forms.GroupBox grpNote;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblCustomerLevel;
        private System.Windows.Forms.Label lblBronzeBadge;
        private System.Windows.Forms.Label lblSilverBadge;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private ALSARIA.Controls.sTextBox txtSumPurchase;
        private ALSARIA.Controls.sTextBox txtSumScore;
        private ALSARIA.Controls.sTextBox txtSumWallet;
        private ALSARIA.Controls.sTextBox txtGoldenBadge;
        private ALSARIA.Controls.sTextBox txtSilverBadge;
        private ALSARIA.Controls.sTextBox txtBronzeBadge;
        private ALSARIA.Controls.sTextBox txtCustomerLevel;
        private ALSARIA.UserControls.ucOtherPropertyDropdown ucpFamiliar;
        private ALSARIA.UserControls.ucGridJanusProperty ucgFavorite;
        private ALSARIA.UserControls.ucGridJanusProperty ucgTag;
        private ALSARIA.UserControls.ucGridJanusProperty ucgNote;
        private System.Windows.Forms.Label lblLastPurchaseDate;
        private ALSARIA.UserControls.ucDate ucpDatePersian;
        private System.Windows.Forms.Label lblPurchaseCoupon;
        private System.Windows.Forms.Label lblDiscountCoupon;
        private ALSARIA.Controls.sTextBox txtPurchaseCoupon;
        private ALSARIA.Controls.sTextBox txtDiscountCoupon;
        private ALSARIA.Controls.sButton btnAddFamiliar;
        private ALSARIA.Controls.sButton btnAddCardNumber;
        private ALSARIA.Controls.sButton sButton1;
        private ALSARIA.Controls.sButton btnEditTag;
        private ALSARIA.Controls.sButton sButton3;
        private ALSARIA.Controls.sButton btnEditFavorite;
        private ALSARIA.Controls.sButton btnEditNote;
        private ALSARIA.Controls.sButton sButton2;
        private System.Windows.Forms.GroupBox grpMedal;
        private ALSARIA.UserControls.ucGridJanusProperty ucgMedal;
        private ALSARIA.Controls.sButton btnEditMedal;
        private System.Windows.Forms.Label lblRepresentative;
        private ALSARIA.Controls.sTextBox txtRepresentative;
        private ALSARIA.Controls.sButton btnAddRepresentative;
        private System.Windows.Forms.Label lblGuilds;
        private ALSARIA.Controls.sTextBox txtGuilds;
        private ALSARIA.Controls.sButton btnEditGuilds;
    }
}
