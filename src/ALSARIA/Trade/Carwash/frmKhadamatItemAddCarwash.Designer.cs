namespace ALSARIA.Trade.Carwash
{
    partial class frmKhadamatItemAddCarwash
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKhadamatItemAddCarwash));
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.btnMinus = new ALSARIA.Controls.sButton();
            this.tlpVisitor = new System.Windows.Forms.TableLayoutPanel();
            this.cmbVisitors = new ALSARIA.Controls.sComboBox();
            this.txtVisitorPrice = new ALSARIA.Controls.sTextBox();
            this.lblVisitorPercent = new System.Windows.Forms.Label();
            this.lblVisitorPrice = new System.Windows.Forms.Label();
            this.txtVisitorPercent = new ALSARIA.Controls.sTextBox();
            this.lblVisitor = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.lblMablagh = new System.Windows.Forms.Label();
            this.lblRadif = new System.Windows.Forms.Label();
            this.lblProperty = new System.Windows.Forms.Label();
            this.cmbProperty = new ALSARIA.Controls.sComboBox();
            this.txtQty = new ALSARIA.Controls.sTextBox();
            this.txtMablagh = new ALSARIA.Controls.sTextBox();
            this.txtRadif = new ALSARIA.Controls.sTextBox();
            this.btnAdd = new ALSARIA.Controls.sButton();
            this.ucPTafsili = new ALSARIA.UserControls.ucTafsiliProperty();
            this.mtbMain = new ALSARIA.UserControls.ucToolbarProperty();
            this.tabMain = new ALSARIA.Controls.sTabPage();
            this.tpMain = new System.Windows.Forms.TabPage();
            this.tpTafsili = new System.Windows.Forms.TabPage();
            this.tlpTafsili = new System.Windows.Forms.TableLayoutPanel();
            this.grpMain.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.tlpVisitor.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tpMain.SuspendLayout();
            this.tpTafsili.SuspendLayout();
            this.tlpTafsili.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.tlpMain);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.Location = new System.Drawing.Point(3, 3);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(600, 182);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 5;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.btnMinus, 3, 1);
            this.tlpMain.Controls.Add(this.tlpVisitor, 0, 3);
            this.tlpMain.Controls.Add(this.lblQty, 0, 1);
            this.tlpMain.Controls.Add(this.lblMablagh, 0, 2);
            this.tlpMain.Controls.Add(this.lblRadif, 0, 4);
            this.tlpMain.Controls.Add(this.lblProperty, 0, 0);
            this.tlpMain.Controls.Add(this.cmbProperty, 1, 0);
            this.tlpMain.Controls.Add(this.txtQty, 1, 1);
            this.tlpMain.Controls.Add(this.txtMablagh, 1, 2);
            this.tlpMain.Controls.Add(this.txtRadif, 1, 4);
            this.tlpMain.Controls.Add(this.btnAdd, 2, 1);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(3, 19);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 6;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(594, 160);
            this.tlpMain.TabIndex = 0;
            // 
            // btnMinus
            // 
            this.btnMinus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMinus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMinus.Location = new System.Drawing.Point(317, 35);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(34, 26);
            this.btnMinus.TabIndex = 51;
            this.btnMinus.TabStop = false;
            this.btnMinus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // tlpVisitor
            // 
            this.tlpVisitor.ColumnCount = 6;
            this.tlpMain.SetColumnSpan(this.tlpVisitor, 5);
            this.tlpVisitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpVisitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVisitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpVisitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpVisitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpVisitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpVisitor.Controls.Add(this.cmbVisitors, 1, 0);
            this.tlpVisitor.Controls.Add(this.txtVisitorPrice, 3, 0);
            this.tlpVisitor.Controls.Add(this.lblVisitorPercent, 4, 0);
            this.tlpVisitor.Controls.Add(this.lblVisitorPrice, 2, 0);
            this.tlpVisitor.Controls.Add(this.txtVisitorPercent, 5, 0);
            this.tlpVisitor.Controls.Add(this.lblVisitor, 0, 0);
            this.tlpVisitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpVisitor.Location = new System.Drawing.Point(0, 96);
            this.tlpVisitor.Margin = new System.Windows.Forms.Padding(0);
            this.tlpVisitor.Name = "tlpVisitor";
            this.tlpVisitor.RowCount = 1;
            this.tlpVisitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVisitor.Size = new System.Drawing.Size(594, 32);
            this.tlpVisitor.TabIndex = 4;
            // 
            // cmbVisitors
            // 
            this.cmbVisitors.DisplayMember = "Value";
            this.cmbVisitors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVisitors.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbVisitors.FormattingEnabled = true;
            this.cmbVisitors.Location = new System.Drawing.Point(263, 3);
            this.cmbVisitors.Name = "cmbVisitors";
            this.cmbVisitors.Size = new System.Drawing.Size(228, 26);
            this.cmbVisitors.TabIndex = 25;
            // 
            // txtVisitorPrice
            // 
            this.txtVisitorPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVisitorPrice.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtVisitorPrice.HelpIndex = null;
            this.txtVisitorPrice.Location = new System.Drawing.Point(133, 3);
            this.txtVisitorPrice.MaxLength = 19;
            this.txtVisitorPrice.Multiline = true;
            this.txtVisitorPrice.Name = "txtVisitorPrice";
            this.txtVisitorPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVisitorPrice.Size = new System.Drawing.Size(74, 26);
            this.txtVisitorPrice.TabIndex = 1;
            this.txtVisitorPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVisitorPrice.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtVisitorPrice.WaterMark = "";
            // 
            // lblVisitorPercent
            // 
            this.lblVisitorPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitorPercent.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVisitorPercent.Location = new System.Drawing.Point(83, 0);
            this.lblVisitorPercent.Name = "lblVisitorPercent";
            this.lblVisitorPercent.Size = new System.Drawing.Size(44, 32);
            this.lblVisitorPercent.TabIndex = 14;
            this.lblVisitorPercent.Text = "درصد";
            this.lblVisitorPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVisitorPrice
            // 
            this.lblVisitorPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitorPrice.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVisitorPrice.Location = new System.Drawing.Point(213, 0);
            this.lblVisitorPrice.Name = "lblVisitorPrice";
            this.lblVisitorPrice.Size = new System.Drawing.Size(44, 32);
            this.lblVisitorPrice.TabIndex = 12;
            this.lblVisitorPrice.Text = "مبلغ";
            this.lblVisitorPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVisitorPercent
            // 
            this.txtVisitorPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVisitorPercent.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtVisitorPercent.HelpIndex = null;
            this.txtVisitorPercent.Location = new System.Drawing.Point(3, 3);
            this.txtVisitorPercent.MaxLength = 19;
            this.txtVisitorPercent.Multiline = true;
            this.txtVisitorPercent.Name = "txtVisitorPercent";
            this.txtVisitorPercent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVisitorPercent.Size = new System.Drawing.Size(74, 26);
            this.txtVisitorPercent.TabIndex = 2;
            this.txtVisitorPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVisitorPercent.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtVisitorPercent.WaterMark = "";
            this.txtVisitorPercent.TextChanged += new System.EventHandler(this.txtPercent_TextChanged);
            this.txtVisitorPercent.Leave += new System.EventHandler(this.txtPrecent_Leave);
            // 
            // lblVisitor
            // 
            this.lblVisitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitor.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVisitor.Location = new System.Drawing.Point(497, 0);
            this.lblVisitor.Name = "lblVisitor";
            this.lblVisitor.Size = new System.Drawing.Size(94, 32);
            this.lblVisitor.TabIndex = 7;
            this.lblVisitor.Text = "ویزیتور";
            this.lblVisitor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQty
            // 
            this.lblQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQty.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblQty.Location = new System.Drawing.Point(497, 32);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(94, 32);
            this.lblQty.TabIndex = 7;
            this.lblQty.Text = "تعداد";
            this.lblQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMablagh
            // 
            this.lblMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablagh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMablagh.Image = ((System.Drawing.Image)(resources.GetObject("lblMablagh.Image")));
            this.lblMablagh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMablagh.Location = new System.Drawing.Point(497, 64);
            this.lblMablagh.Name = "lblMablagh";
            this.lblMablagh.Size = new System.Drawing.Size(94, 32);
            this.lblMablagh.TabIndex = 9;
            this.lblMablagh.Text = "مبلغ";
            this.lblMablagh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRadif
            // 
            this.lblRadif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRadif.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRadif.Location = new System.Drawing.Point(497, 128);
            this.lblRadif.Name = "lblRadif";
            this.lblRadif.Size = new System.Drawing.Size(94, 32);
            this.lblRadif.TabIndex = 25;
            this.lblRadif.Text = "شرح";
            this.lblRadif.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProperty
            // 
            this.lblProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProperty.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblProperty.Location = new System.Drawing.Point(497, 0);
            this.lblProperty.Name = "lblProperty";
            this.lblProperty.Size = new System.Drawing.Size(94, 32);
            this.lblProperty.TabIndex = 25;
            this.lblProperty.Text = "خدمت";
            this.lblProperty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbProperty
            // 
            this.tlpMain.SetColumnSpan(this.cmbProperty, 3);
            this.cmbProperty.DisplayMember = "Value";
            this.cmbProperty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProperty.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbProperty.FormattingEnabled = true;
            this.cmbProperty.Location = new System.Drawing.Point(317, 3);
            this.cmbProperty.Name = "cmbProperty";
            this.cmbProperty.Size = new System.Drawing.Size(174, 26);
            this.cmbProperty.TabIndex = 25;
            this.cmbProperty.SelectedValueChanged += new System.EventHandler(this.cmbProperty_SelectedValueChanged);
            // 
            // txtQty
            // 
            this.txtQty.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtQty.HelpIndex = null;
            this.txtQty.Location = new System.Drawing.Point(397, 35);
            this.txtQty.MaxLength = 19;
            this.txtQty.Multiline = true;
            this.txtQty.Name = "txtQty";
            this.txtQty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtQty.Size = new System.Drawing.Size(94, 26);
            this.txtQty.TabIndex = 1;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQty.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtQty.WaterMark = "";
            this.txtQty.TextChanged += new System.EventHandler(this.txtQty_TextChanged);
            this.txtQty.Leave += new System.EventHandler(this.txtQty_Leave);
            // 
            // txtMablagh
            // 
            this.tlpMain.SetColumnSpan(this.txtMablagh, 3);
            this.txtMablagh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMablagh.HelpIndex = null;
            this.txtMablagh.Location = new System.Drawing.Point(345, 67);
            this.txtMablagh.MaxLength = 19;
            this.txtMablagh.Multiline = true;
            this.txtMablagh.Name = "txtMablagh";
            this.txtMablagh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablagh.Size = new System.Drawing.Size(146, 26);
            this.txtMablagh.TabIndex = 2;
            this.txtMablagh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablagh.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtMablagh.WaterMark = "";
            this.txtMablagh.TextChanged += new System.EventHandler(this.txtMablagh_TextChanged);
            this.txtMablagh.Leave += new System.EventHandler(this.txtMablagh_Leave);
            // 
            // txtRadif
            // 
            this.txtRadif.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpMain.SetColumnSpan(this.txtRadif, 4);
            this.txtRadif.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRadif.HelpIndex = null;
            this.txtRadif.Location = new System.Drawing.Point(3, 131);
            this.txtRadif.MaxLength = 200;
            this.txtRadif.Multiline = true;
            this.txtRadif.Name = "txtRadif";
            this.txtRadif.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRadif.Size = new System.Drawing.Size(488, 26);
            this.txtRadif.TabIndex = 6;
            // 
            // btnAdd
            // 
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAdd.Location = new System.Drawing.Point(357, 35);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(34, 26);
            this.btnAdd.TabIndex = 51;
            this.btnAdd.TabStop = false;
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // ucPTafsili
            // 
            this.ucPTafsili.ChangedTafsili = false;
            this.tlpTafsili.SetColumnSpan(this.ucPTafsili, 2);
            this.ucPTafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPTafsili.LabelText = "هزینه خدمات";
            this.ucPTafsili.lblText = "";
            this.ucPTafsili.Location = new System.Drawing.Point(3, 2);
            this.ucPTafsili.lstColumnsSize = new int[] {
        140,
        100,
        50};
            this.ucPTafsili.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucPTafsili.MyBankAccount = null;
            this.ucPTafsili.MyCompany = null;
            this.ucPTafsili.MyCost = null;
            this.ucPTafsili.MyPeople = null;
            this.ucPTafsili.MySandoogh = null;
            this.ucPTafsili.MyService = null;
            this.ucPTafsili.MyTafsili = null;
            this.ucPTafsili.Name = "ucPTafsili";
            this.ucPTafsili.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Hazineh;
            this.ucPTafsili.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Hazineh;
            this.ucPTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucPTafsili.Size = new System.Drawing.Size(594, 28);
            this.ucPTafsili.TabIndex = 5;
            this.ucPTafsili.txtText = "";
            // 
            // mtbMain
            // 
            this.mtbMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mtbMain.Location = new System.Drawing.Point(0, 217);
            this.mtbMain.Margin = new System.Windows.Forms.Padding(0);
            this.mtbMain.Name = "mtbMain";
            this.mtbMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mtbMain.Size = new System.Drawing.Size(614, 34);
            this.mtbMain.TabIndex = 1;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tpMain);
            this.tabMain.Controls.Add(this.tpTafsili);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.RightToLeftLayout = true;
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(614, 217);
            this.tabMain.TabIndex = 19;
            // 
            // tpMain
            // 
            this.tpMain.BackColor = System.Drawing.SystemColors.Control;
            this.tpMain.Controls.Add(this.grpMain);
            this.tpMain.Location = new System.Drawing.Point(4, 25);
            this.tpMain.Name = "tpMain";
            this.tpMain.Padding = new System.Windows.Forms.Padding(3);
            this.tpMain.Size = new System.Drawing.Size(606, 188);
            this.tpMain.TabIndex = 0;
            this.tpMain.Text = "مشخصات";
            // 
            // tpTafsili
            // 
            this.tpTafsili.BackColor = System.Drawing.SystemColors.Control;
            this.tpTafsili.Controls.Add(this.tlpTafsili);
            this.tpTafsili.Location = new System.Drawing.Point(4, 25);
            this.tpTafsili.Name = "tpTafsili";
            this.tpTafsili.Padding = new System.Windows.Forms.Padding(3);
            this.tpTafsili.Size = new System.Drawing.Size(606, 188);
            this.tpTafsili.TabIndex = 1;
            this.tpTafsili.Text = "حساب‌ها";
            // 
            // tlpTafsili
            // 
            this.tlpTafsili.ColumnCount = 2;
            this.tlpTafsili.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tlpTafsili.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTafsili.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTafsili.Controls.Add(this.ucPTafsili, 0, 0);
            this.tlpTafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTafsili.Location = new System.Drawing.Point(3, 3);
            this.tlpTafsili.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTafsili.Name = "tlpTafsili";
            this.tlpTafsili.RowCount = 5;
            this.tlpTafsili.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpTafsili.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpTafsili.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpTafsili.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpTafsili.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpTafsili.Size = new System.Drawing.Size(600, 182);
            this.tlpTafsili.TabIndex = 6;
            // 
            // frmKhadamatItemAddCarwash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 251);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.mtbMain);
            this.MinimumSize = new System.Drawing.Size(630, 290);
            this.Name = "frmKhadamatItemAddCarwash";
            this.Text = "افزودن حواله (" + ALSARIA.Enums.NoeHavaleh.Bargeh.GetEnumDescription() + ")";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmShenNoeService_FormClosing);
            this.Load += new System.EventHandler(this.frmShenNoeService_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyPress);
            this.grpMain.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.tlpVisitor.ResumeLayout(false);
            this.tlpVisitor.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tpMain.ResumeLayout(false);
            this.tpTafsili.ResumeLayout(false);
            this.tlpTafsili.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.TableLayoutPanel tlpVisitor;
        private ALSARIA.Controls.sTextBox txtVisitorPrice;
        private System.Windows.Forms.Label lblVisitorPercent;
        private System.Windows.Forms.Label lblVisitorPrice;
        private ALSARIA.Controls.sTextBox txtVisitorPercent;
        private ALSARIA.Controls.sTextBox txtQty;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.Label lblMablagh;
        private System.Windows.Forms.Label lblRadif;
        private ALSARIA.Controls.sTextBox txtRadif;
        private ALSARIA.Controls.sTextBox txtMablagh;
        private ALSARIA.UserControls.ucTafsiliProperty ucPTafsili;
        private ALSARIA.UserControls.ucToolbarProperty mtbMain;
        private System.Windows.Forms.TableLayoutPanel tlpTafsili;
        private ALSARIA.Controls.sTabPage tabMain;
        private System.Windows.Forms.TabPage tpMain;
        private System.Windows.Forms.TabPage tpTafsili;
        private System.Windows.Forms.Label lblVisitor;
        private ALSARIA.Controls.sComboBox cmbVisitors;
        private System.Windows.Forms.Label lblProperty;
        private ALSARIA.Controls.sComboBox cmbProperty;
        private ALSARIA.Controls.sButton btnMinus;
        private ALSARIA.Controls.sButton btnAdd;
    }
}
