namespace ALSARIA.PaymentGateway
{
    partial class frmPaymentGatewayAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPaymentGatewayAdd));
            this.toolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.booleanListControl1 = new ALSARIA.UserControls.ucCheckedListBox();
            this.chk_DOM_ID_Type = new ALSARIA.Controls.sCheckBox();
            this.txt_name = new ALSARIA.Controls.sTextBox();
            this.chk_flag = new ALSARIA.Controls.sCheckBox();
            this.lbl_DOM_ID_Kind = new System.Windows.Forms.Label();
            this.cmb_DOM_ID_Kind = new ALSARIA.Controls.sComboBox();
            this.tafsili_property = new ALSARIA.UserControls.ucTafsiliProperty();
            this.mahdodiyatGp = new System.Windows.Forms.GroupBox();
            this.chk_DOM_ID_Status = new ALSARIA.Controls.sCheckBox();
            this.lbl_name = new System.Windows.Forms.Label();
            this.lbl_Url = new System.Windows.Forms.Label();
            this.lbl_systemTitle = new System.Windows.Forms.Label();
            this.txt_Url = new ALSARIA.Controls.sTextBox();
            this.txt_PRO_Value_systemTitle = new ALSARIA.Controls.sTextBox();
            this.lbl_title = new System.Windows.Forms.Label();
            this.txt_title = new ALSARIA.Controls.sTextBox();
            this.txt_PRO_Value_IBAN = new ALSARIA.Controls.sTextBox();
            this.cmb_PRO_ID = new ALSARIA.Controls.sComboBox();
            this.chk_Pro_ID_Parent = new ALSARIA.Controls.sCheckBox();
            this.cmb_PRO_ID_Parent = new ALSARIA.Controls.sComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolbarProperty1
            // 
            this.toolbarProperty1.Changed = false;
            this.toolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolbarProperty1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolbarProperty1.Location = new System.Drawing.Point(0, 400);
            this.toolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.toolbarProperty1.Name = "toolbarProperty1";
            this.toolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbarProperty1.Size = new System.Drawing.Size(540, 32);
            this.toolbarProperty1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.booleanListControl1, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.chk_DOM_ID_Type, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.txt_name, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.chk_flag, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_DOM_ID_Kind, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmb_DOM_ID_Kind, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tafsili_property, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.mahdodiyatGp, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.chk_DOM_ID_Status, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_name, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Url, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbl_systemTitle, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt_Url, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt_PRO_Value_systemTitle, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lbl_title, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt_title, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt_PRO_Value_IBAN, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.cmb_PRO_ID, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.chk_Pro_ID_Parent, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.cmb_PRO_ID_Parent, 1, 8);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(540, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // booleanListControl1
            // 
            this.booleanListControl1.Changed = false;
            this.booleanListControl1.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("booleanListControl1.CheckedItemsInt")));
            this.booleanListControl1.CheckedItemsString = "";
            this.booleanListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.booleanListControl1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.booleanListControl1.Location = new System.Drawing.Point(0, 288);
            this.booleanListControl1.Margin = new System.Windows.Forms.Padding(0);
            this.booleanListControl1.Name = "booleanListControl1";
            this.booleanListControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.booleanListControl1.Size = new System.Drawing.Size(210, 112);
            this.booleanListControl1.TabIndex = 36;
            this.booleanListControl1.Title = "";
            // 
            // chk_DOM_ID_Type
            // 
            this.chk_DOM_ID_Type.CheckedVisibleControl = null;
            this.chk_DOM_ID_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_DOM_ID_Type.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chk_DOM_ID_Type.Location = new System.Drawing.Point(413, 227);
            this.chk_DOM_ID_Type.Name = "chk_DOM_ID_Type";
            this.chk_DOM_ID_Type.Size = new System.Drawing.Size(124, 26);
            this.chk_DOM_ID_Type.TabIndex = 34;
            this.chk_DOM_ID_Type.Tag = "";
            this.chk_DOM_ID_Type.Text = "";
            this.chk_DOM_ID_Type.UseVisualStyleBackColor = true;
            this.chk_DOM_ID_Type.CheckedChanged += new System.EventHandler(this.chk_Mahdodiat_CheckedChanged);
            // 
            // txt_name
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txt_name, 2);
            this.txt_name.DisabledReplacePersianChar = false;
            this.txt_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_name.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_name.HelpIndex = null;
            this.txt_name.Location = new System.Drawing.Point(3, 131);
            this.txt_name.MaxLength = 100;
            this.txt_name.Multiline = true;
            this.txt_name.Name = "txt_name";
            this.txt_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_name.Size = new System.Drawing.Size(404, 26);
            this.txt_name.TabIndex = 4;
            this.txt_name.Tag = "";
            this.txt_name.WaterMark = "";
            // 
            // chk_flag
            // 
            this.chk_flag.CheckedVisibleControl = null;
            this.chk_flag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_flag.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chk_flag.Location = new System.Drawing.Point(413, 67);
            this.chk_flag.Name = "chk_flag";
            this.chk_flag.Size = new System.Drawing.Size(124, 26);
            this.chk_flag.TabIndex = 2;
            this.chk_flag.Tag = "";
            this.chk_flag.Text = "";
            this.chk_flag.UseVisualStyleBackColor = true;
            // 
            // lbl_DOM_ID_Kind
            // 
            this.lbl_DOM_ID_Kind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_DOM_ID_Kind.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_DOM_ID_Kind.Location = new System.Drawing.Point(413, 32);
            this.lbl_DOM_ID_Kind.Name = "lbl_DOM_ID_Kind";
            this.lbl_DOM_ID_Kind.Size = new System.Drawing.Size(124, 32);
            this.lbl_DOM_ID_Kind.TabIndex = 25;
            this.lbl_DOM_ID_Kind.Tag = "";
            this.lbl_DOM_ID_Kind.Text = "";
            this.lbl_DOM_ID_Kind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmb_DOM_ID_Kind
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cmb_DOM_ID_Kind, 2);
            this.cmb_DOM_ID_Kind.DisplayMember = "Title";
            this.cmb_DOM_ID_Kind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_DOM_ID_Kind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DOM_ID_Kind.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmb_DOM_ID_Kind.FormattingEnabled = true;
            this.cmb_DOM_ID_Kind.Location = new System.Drawing.Point(3, 35);
            this.cmb_DOM_ID_Kind.Name = "cmb_DOM_ID_Kind";
            this.cmb_DOM_ID_Kind.Size = new System.Drawing.Size(404, 26);
            this.cmb_DOM_ID_Kind.TabIndex = 1;
            this.cmb_DOM_ID_Kind.Tag = "";
            this.cmb_DOM_ID_Kind.ValueMember = "ID";
            this.cmb_DOM_ID_Kind.SelectedValueChanged += new System.EventHandler(this.cmb_NoeFaaliyat_SelectedIndexChanged);
            // 
            // tafsili_property
            // 
            this.tafsili_property.AI_ID_Moin = 0;
            this.tafsili_property.btnText = "";
            this.tafsili_property.Changed = false;
            this.tafsili_property.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.tafsili_property, 3);
            this.tafsili_property.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tafsili_property.FC_ID = 0;
            this.tafsili_property.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tafsili_property.LabelText = "";
            this.tafsili_property.lblText = "";
            this.tafsili_property.Location = new System.Drawing.Point(3, 3);
            this.tafsili_property.lstColumnsSize = new int[] { 130, 100, 50 };
            this.tafsili_property.MyBankAccount = null;
            this.tafsili_property.MyCompany = null;
            this.tafsili_property.MyCost = null;
            this.tafsili_property.MyPeople = null;
            this.tafsili_property.MySandoogh = null;
            this.tafsili_property.MyService = null;
            this.tafsili_property.MyTafsili = null;
            this.tafsili_property.Name = "tafsili_property";
            this.tafsili_property.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.All;
            this.tafsili_property.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.All;
            this.tafsili_property.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("tafsili_property.NoeHesabTafsiliList")));
            this.tafsili_property.Pro_ID_VahedMali = 0;
            this.tafsili_property.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tafsili_property.ShowRemind = false;
            this.tafsili_property.Size = new System.Drawing.Size(534, 26);
            this.tafsili_property.TabIndex = 0;
            this.tafsili_property.ToDate = 0;
            this.tafsili_property.txtText = "";
            this.tafsili_property.txtWaterMarkText = "";
            // 
            // mahdodiyatGp
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.mahdodiyatGp, 2);
            this.mahdodiyatGp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mahdodiyatGp.Location = new System.Drawing.Point(213, 291);
            this.mahdodiyatGp.Name = "mahdodiyatGp";
            this.mahdodiyatGp.Size = new System.Drawing.Size(324, 106);
            this.mahdodiyatGp.TabIndex = 5;
            this.mahdodiyatGp.TabStop = false;
            this.mahdodiyatGp.Text = "";
            // 
            // chk_DOM_ID_Status
            // 
            this.chk_DOM_ID_Status.Checked = true;
            this.chk_DOM_ID_Status.CheckedVisibleControl = null;
            this.chk_DOM_ID_Status.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_DOM_ID_Status.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk_DOM_ID_Status.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chk_DOM_ID_Status.Location = new System.Drawing.Point(283, 67);
            this.chk_DOM_ID_Status.Name = "chk_DOM_ID_Status";
            this.chk_DOM_ID_Status.Size = new System.Drawing.Size(124, 26);
            this.chk_DOM_ID_Status.TabIndex = 3;
            this.chk_DOM_ID_Status.Tag = "";
            this.chk_DOM_ID_Status.Text = "";
            this.chk_DOM_ID_Status.UseVisualStyleBackColor = true;
            // 
            // lbl_name
            // 
            this.lbl_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_name.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_name.Location = new System.Drawing.Point(413, 128);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(124, 32);
            this.lbl_name.TabIndex = 25;
            this.lbl_name.Tag = "";
            this.lbl_name.Text = "";
            this.lbl_name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Url
            // 
            this.lbl_Url.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Url.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_Url.Location = new System.Drawing.Point(413, 160);
            this.lbl_Url.Name = "lbl_Url";
            this.lbl_Url.Size = new System.Drawing.Size(124, 32);
            this.lbl_Url.TabIndex = 25;
            this.lbl_Url.Tag = "";
            this.lbl_Url.Text = "";
            this.lbl_Url.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_systemTitle
            // 
            this.lbl_systemTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_systemTitle.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_systemTitle.Location = new System.Drawing.Point(413, 192);
            this.lbl_systemTitle.Name = "lbl_systemTitle";
            this.lbl_systemTitle.Size = new System.Drawing.Size(124, 32);
            this.lbl_systemTitle.TabIndex = 25;
            this.lbl_systemTitle.Tag = "";
            this.lbl_systemTitle.Text = "";
            this.lbl_systemTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Url
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txt_Url, 2);
            this.txt_Url.DisabledReplacePersianChar = false;
            this.txt_Url.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Url.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_Url.HelpIndex = null;
            this.txt_Url.Location = new System.Drawing.Point(3, 163);
            this.txt_Url.MaxLength = 200;
            this.txt_Url.Multiline = true;
            this.txt_Url.Name = "txt_Url";
            this.txt_Url.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Url.ShowlblClear = false;
            this.txt_Url.Size = new System.Drawing.Size(404, 26);
            this.txt_Url.TabIndex = 4;
            this.txt_Url.Tag = "";
            this.txt_Url.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Url.WaterMark = "";
            // 
            // txt_PRO_Value_systemTitle
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txt_PRO_Value_systemTitle, 2);
            this.txt_PRO_Value_systemTitle.DisabledReplacePersianChar = false;
            this.txt_PRO_Value_systemTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_PRO_Value_systemTitle.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_PRO_Value_systemTitle.HelpIndex = null;
            this.txt_PRO_Value_systemTitle.Location = new System.Drawing.Point(3, 195);
            this.txt_PRO_Value_systemTitle.MaxLength = 500;
            this.txt_PRO_Value_systemTitle.Multiline = true;
            this.txt_PRO_Value_systemTitle.Name = "txt_PRO_Value_systemTitle";
            this.txt_PRO_Value_systemTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_PRO_Value_systemTitle.ShowlblClear = false;
            this.txt_PRO_Value_systemTitle.Size = new System.Drawing.Size(404, 26);
            this.txt_PRO_Value_systemTitle.TabIndex = 4;
            this.txt_PRO_Value_systemTitle.Tag = "";
            this.txt_PRO_Value_systemTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_PRO_Value_systemTitle.WaterMark = "";
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_title.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_title.Location = new System.Drawing.Point(413, 96);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(124, 32);
            this.lbl_title.TabIndex = 25;
            this.lbl_title.Tag = "";
            this.lbl_title.Text = "";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_title
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txt_title, 2);
            this.txt_title.DisabledReplacePersianChar = false;
            this.txt_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_title.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_title.HelpIndex = null;
            this.txt_title.Location = new System.Drawing.Point(3, 99);
            this.txt_title.MaxLength = 100;
            this.txt_title.Multiline = true;
            this.txt_title.Name = "txt_title";
            this.txt_title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_title.Size = new System.Drawing.Size(404, 26);
            this.txt_title.TabIndex = 4;
            this.txt_title.Tag = "";
            this.txt_title.WaterMark = "";
            // 
            // txt_PRO_Value_IBAN
            // 
            this.txt_PRO_Value_IBAN.DisabledReplacePersianChar = false;
            this.txt_PRO_Value_IBAN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_PRO_Value_IBAN.Enabled = false;
            this.txt_PRO_Value_IBAN.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_PRO_Value_IBAN.HelpIndex = null;
            this.txt_PRO_Value_IBAN.Location = new System.Drawing.Point(213, 227);
            this.txt_PRO_Value_IBAN.MaxLength = 11;
            this.txt_PRO_Value_IBAN.Multiline = true;
            this.txt_PRO_Value_IBAN.Name = "txt_PRO_Value_IBAN";
            this.txt_PRO_Value_IBAN.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_PRO_Value_IBAN.Size = new System.Drawing.Size(194, 26);
            this.txt_PRO_Value_IBAN.TabIndex = 4;
            this.txt_PRO_Value_IBAN.Tag = "";
            this.txt_PRO_Value_IBAN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_PRO_Value_IBAN.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txt_PRO_Value_IBAN.Visible = false;
            this.txt_PRO_Value_IBAN.WaterMark = "";
            // 
            // cmb_PRO_ID
            // 
            this.cmb_PRO_ID.DisplayMember = "Value";
            this.cmb_PRO_ID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_PRO_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_PRO_ID.Enabled = false;
            this.cmb_PRO_ID.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmb_PRO_ID.FormattingEnabled = true;
            this.cmb_PRO_ID.Location = new System.Drawing.Point(3, 227);
            this.cmb_PRO_ID.Name = "cmb_PRO_ID";
            this.cmb_PRO_ID.Size = new System.Drawing.Size(204, 26);
            this.cmb_PRO_ID.TabIndex = 35;
            this.cmb_PRO_ID.Tag = "";
            this.cmb_PRO_ID.ValueMember = "Key";
            this.cmb_PRO_ID.Visible = false;
            // 
            // chk_Pro_ID_Parent
            // 
            this.chk_Pro_ID_Parent.CheckedVisibleControl = this.cmb_PRO_ID_Parent;
            this.chk_Pro_ID_Parent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_Pro_ID_Parent.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chk_Pro_ID_Parent.Location = new System.Drawing.Point(413, 259);
            this.chk_Pro_ID_Parent.Name = "chk_Pro_ID_Parent";
            this.chk_Pro_ID_Parent.Size = new System.Drawing.Size(124, 26);
            this.chk_Pro_ID_Parent.TabIndex = 34;
            this.chk_Pro_ID_Parent.Tag = "";
            this.chk_Pro_ID_Parent.Text = "";
            this.chk_Pro_ID_Parent.UseVisualStyleBackColor = true;
            this.chk_Pro_ID_Parent.CheckedChanged += new System.EventHandler(this.chk_Mahdodiat_CheckedChanged);
            // 
            // cmb_PRO_ID_Parent
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cmb_PRO_ID_Parent, 2);
            this.cmb_PRO_ID_Parent.DisplayMember = "Title";
            this.cmb_PRO_ID_Parent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_PRO_ID_Parent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_PRO_ID_Parent.Enabled = false;
            this.cmb_PRO_ID_Parent.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmb_PRO_ID_Parent.FormattingEnabled = true;
            this.cmb_PRO_ID_Parent.Location = new System.Drawing.Point(3, 259);
            this.cmb_PRO_ID_Parent.Name = "cmb_PRO_ID_Parent";
            this.cmb_PRO_ID_Parent.Size = new System.Drawing.Size(404, 26);
            this.cmb_PRO_ID_Parent.TabIndex = 35;
            this.cmb_PRO_ID_Parent.Tag = "";
            this.cmb_PRO_ID_Parent.ValueMember = "ID";
            this.cmb_PRO_ID_Parent.Visible = false;
            // 
            // frmPaymentGatewayAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 432);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolbarProperty1);
            this.MinimumSize = new System.Drawing.Size(490, 390);
            this.Name = "frmPaymentGatewayAdd";
            this.Text = "";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPaymentGatewayAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.UserControls.ucToolbarProperty toolbarProperty1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbl_DOM_ID_Kind;
        private ALSARIA.Controls.sComboBox cmb_DOM_ID_Kind;
        private ALSARIA.UserControls.ucTafsiliProperty tafsili_property;
        private System.Windows.Forms.GroupBox mahdodiyatGp;
        private ALSARIA.Controls.sCheckBox chk_flag;
        private ALSARIA.Controls.sCheckBox chk_DOM_ID_Status;
        private System.Windows.Forms.Label lbl_name;
        private ALSARIA.Controls.sTextBox txt_name;
        private System.Windows.Forms.Label lbl_Url;
        private System.Windows.Forms.Label lbl_systemTitle;
        private ALSARIA.Controls.sTextBox txt_Url;
        private ALSARIA.Controls.sTextBox txt_PRO_Value_systemTitle;
        private System.Windows.Forms.Label lbl_title;
        private ALSARIA.Controls.sTextBox txt_title;
        private ALSARIA.Controls.sCheckBox chk_DOM_ID_Type;
        private ALSARIA.Controls.sTextBox txt_PRO_Value_IBAN;
        private ALSARIA.Controls.sComboBox cmb_PRO_ID;
        private ALSARIA.UserControls.ucCheckedListBox booleanListControl1;
        private ALSARIA.Controls.sCheckBox chk_Pro_ID_Parent;
        private ALSARIA.Controls.sComboBox cmb_PRO_ID_Parent;
    }
}
