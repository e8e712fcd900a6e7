namespace ALSARIA.Common.Services
{
    partial class frmServicesAdd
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ucAccountItemProperty1 = new ALSARIA.UserControls.ucAccountItemProperty();
            this.ucMoin1 = new ALSARIA.UserControls.ucMoinProperty();
            this.ucDropDownList1 = new ALSARIA.Controls.ucDropDownList();
            this.ucVahed1 = new ALSARIA.UserControls.ucVahedProperty();
            this.lblShowFaktor = new System.Windows.Forms.Label();
            this.btnEtelaat = new System.Windows.Forms.LinkLabel();
            this.lblPercent = new System.Windows.Forms.Label();
            this.chkShowFaktor = new ALSARIA.Controls.sCheckBox();
            this.txtTitle = new ALSARIA.Controls.sTextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtPercent = new ALSARIA.Controls.sTextBox();
            this.txtPrice = new ALSARIA.Controls.sTextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.ucGroohKhadamat1 = new ALSARIA.UserControls.ucGroohKhadamatProperty();
            this.ucAutoCode1 = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.chkVaziyat = new ALSARIA.Controls.sCheckBox();
            this.txtSystemTitle = new ALSARIA.Controls.sTextBox();
            this.txtValue = new ALSARIA.Controls.sTextBox();
            this.toolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(614, 415);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 155F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.ucDropDownList1, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.ucVahed1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblShowFaktor, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnEtelaat, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblPercent, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.chkShowFaktor, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtTitle, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTitle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtPercent, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtPrice, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblPrice, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucGroohKhadamat1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCode1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkVaziyat, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtSystemTitle, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtValue, 2, 7);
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(608, 393);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 3);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 285);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(602, 105);
            this.panel1.TabIndex = 50;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ucMoin1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(602, 105);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.groupBox2, 2);
            this.groupBox2.Controls.Add(this.tableLayoutPanel3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 35);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(596, 54);
            this.groupBox2.TabIndex = 55;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.ucAccountItemProperty1, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(590, 32);
            this.tableLayoutPanel3.TabIndex = 16;
            // 
            // ucAccountItemProperty1
            // 
            this.ucAccountItemProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccountItemProperty1.Location = new System.Drawing.Point(4, 3);
            this.ucAccountItemProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucAccountItemProperty1.MyAccountItem = null;
            this.ucAccountItemProperty1.Name = "ucAccountItemProperty1";
            this.ucAccountItemProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAccountItemProperty1.ShowGroupAccountItemDropdown = false;
            this.ucAccountItemProperty1.Size = new System.Drawing.Size(582, 26);
            this.ucAccountItemProperty1.TabIndex = 9;
            // 
            // ucMoin1
            // 
            this.ucMoin1.btnText = "";
            this.ucMoin1.Changed = false;
            this.ucMoin1.ChangedMoin = false;
            this.tableLayoutPanel2.SetColumnSpan(this.ucMoin1, 2);
            this.ucMoin1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMoin1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucMoin1.LabelText = "";
            this.ucMoin1.lblText = "";
            this.ucMoin1.Location = new System.Drawing.Point(3, 3);
            this.ucMoin1.lstColumnsSize = new int[] { 145, 150, 50 };
            this.ucMoin1.MyMoin = null;
            this.ucMoin1.Name = "ucMoin1";
            this.ucMoin1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucMoin1.Size = new System.Drawing.Size(596, 26);
            this.ucMoin1.TabIndex = 16;
            this.ucMoin1.txtText = "";
            this.ucMoin1.txtWaterMarkText = "";
            this.ucMoin1.MoinChanged += new ALSARIA.UserControls.ucMoinProperty.delMoinChanged(this.ucMoin1_MoinChanged);
            // 
            // ucDropDownList1
            // 
            this.ucDropDownList1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ucDropDownList1, 3);
            this.ucDropDownList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDropDownList1.Location = new System.Drawing.Point(3, 259);
            this.ucDropDownList1.Name = "ucDropDownList1";
            this.ucDropDownList1.Size = new System.Drawing.Size(602, 20);
            this.ucDropDownList1.SubControl = "panel1";
            this.ucDropDownList1.TabIndex = 49;
            this.ucDropDownList1.Title = "";
            this.ucDropDownList1.TitleDropedDown = "";
            // 
            // ucVahed1
            // 
            this.ucVahed1.btnText = "";
            this.ucVahed1.Changed = false;
            this.ucVahed1.ChangedVahed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucVahed1, 3);
            this.ucVahed1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucVahed1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucVahed1.lblText = "";
            this.ucVahed1.Location = new System.Drawing.Point(4, 99);
            this.ucVahed1.lstColumnsSize = new int[] { 150, 150, 50 };
            this.ucVahed1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucVahed1.MyVahed = null;
            this.ucVahed1.Name = "ucVahed1";
            this.ucVahed1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucVahed1.Size = new System.Drawing.Size(600, 26);
            this.ucVahed1.TabIndex = 3;
            this.ucVahed1.txtText = "";
            this.ucVahed1.txtWaterMarkText = "";
            // 
            // lblShowFaktor
            // 
            this.lblShowFaktor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShowFaktor.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblShowFaktor.Location = new System.Drawing.Point(461, 192);
            this.lblShowFaktor.Name = "lblShowFaktor";
            this.lblShowFaktor.Size = new System.Drawing.Size(144, 32);
            this.lblShowFaktor.TabIndex = 8;
            this.lblShowFaktor.Tag = "";
            this.lblShowFaktor.Text = "";
            this.lblShowFaktor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnEtelaat
            // 
            this.btnEtelaat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEtelaat.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnEtelaat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEtelaat.Location = new System.Drawing.Point(461, 224);
            this.btnEtelaat.Name = "btnEtelaat";
            this.btnEtelaat.Size = new System.Drawing.Size(144, 32);
            this.btnEtelaat.TabIndex = 6;
            this.btnEtelaat.TabStop = true;
            this.btnEtelaat.Tag = "";
            this.btnEtelaat.Text = "";
            this.btnEtelaat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnEtelaat, "");
            this.btnEtelaat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkEtelaatForm_LinkClicked);
            // 
            // lblPercent
            // 
            this.lblPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPercent.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPercent.Location = new System.Drawing.Point(461, 160);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(144, 32);
            this.lblPercent.TabIndex = 4;
            this.lblPercent.Tag = "";
            this.lblPercent.Text = "";
            this.lblPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkShowFaktor
            // 
            this.chkShowFaktor.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkShowFaktor.Location = new System.Drawing.Point(306, 195);
            this.chkShowFaktor.Name = "chkShowFaktor";
            this.chkShowFaktor.Size = new System.Drawing.Size(149, 26);
            this.chkShowFaktor.TabIndex = 6;
            this.chkShowFaktor.Tag = "";
            this.chkShowFaktor.Text = "";
            this.chkShowFaktor.UseVisualStyleBackColor = true;
            // 
            // txtTitle
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtTitle, 2);
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTitle.HelpIndex = null;
            this.txtTitle.Location = new System.Drawing.Point(3, 35);
            this.txtTitle.MaxLength = 100;
            this.txtTitle.Multiline = true;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTitle.Size = new System.Drawing.Size(452, 26);
            this.txtTitle.TabIndex = 1;
            this.txtTitle.Tag = "";
            this.txtTitle.ValidationCheck = ALSARIA.Controls.ValidationStates.NotNull;
            this.txtTitle.WaterMark = "";
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTitle.Location = new System.Drawing.Point(461, 32);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(144, 32);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Tag = "";
            this.lblTitle.Text = "";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPercent
            // 
            this.txtPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPercent.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPercent.HelpIndex = null;
            this.txtPercent.Location = new System.Drawing.Point(306, 163);
            this.txtPercent.MaxLength = 3;
            this.txtPercent.Multiline = true;
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPercent.Size = new System.Drawing.Size(149, 26);
            this.txtPercent.TabIndex = 5;
            this.txtPercent.Tag = "";
            this.txtPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercent.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtPercent.WaterMark = "";
            // 
            // txtPrice
            // 
            this.txtPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrice.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPrice.HelpIndex = null;
            this.txtPrice.Location = new System.Drawing.Point(306, 131);
            this.txtPrice.MaxLength = 15;
            this.txtPrice.Multiline = true;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPrice.Size = new System.Drawing.Size(149, 26);
            this.txtPrice.TabIndex = 4;
            this.txtPrice.Tag = "";
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.ValidationCheck = ALSARIA.Controls.ValidationStates.Money;
            this.txtPrice.WaterMark = "";
            // 
            // lblPrice
            // 
            this.lblPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrice.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPrice.Location = new System.Drawing.Point(461, 128);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(144, 32);
            this.lblPrice.TabIndex = 4;
            this.lblPrice.Tag = "";
            this.lblPrice.Text = "";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucGroohKhadamat1
            // 
            this.ucGroohKhadamat1.btnText = "";
            this.ucGroohKhadamat1.Changed = false;
            this.ucGroohKhadamat1.ChangedGroohKhadamat = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGroohKhadamat1, 3);
            this.ucGroohKhadamat1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGroohKhadamat1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGroohKhadamat1.LabelText = "";
            this.ucGroohKhadamat1.lblText = "";
            this.ucGroohKhadamat1.Location = new System.Drawing.Point(4, 67);
            this.ucGroohKhadamat1.lstColumnsSize = new int[] { 150, 150, 50 };
            this.ucGroohKhadamat1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGroohKhadamat1.MyGroohKhadamat = null;
            this.ucGroohKhadamat1.Name = "ucGroohKhadamat1";
            this.ucGroohKhadamat1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGroohKhadamat1.Size = new System.Drawing.Size(600, 26);
            this.ucGroohKhadamat1.TabIndex = 2;
            this.ucGroohKhadamat1.txtText = "";
            this.ucGroohKhadamat1.txtWaterMarkText = "";
            // 
            // ucAutoCode1
            // 
            this.ucAutoCode1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAutoCode1, 3);
            this.ucAutoCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCode1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAutoCode1.LabelText = "";
            this.ucAutoCode1.Location = new System.Drawing.Point(3, 3);
            this.ucAutoCode1.lstColumnsSize = new int[] { 150, 150, 70 };
            this.ucAutoCode1.Name = "ucAutoCode1";
            this.ucAutoCode1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCode1.ShowDeleteButton = false;
            this.ucAutoCode1.ShowEditButton = false;
            this.ucAutoCode1.Size = new System.Drawing.Size(602, 26);
            this.ucAutoCode1.TabIndex = 0;
            this.ucAutoCode1.txtText = "";
            this.ucAutoCode1.txtWaterMarkText = "";
            // 
            // chkVaziyat
            // 
            this.chkVaziyat.Checked = true;
            this.chkVaziyat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVaziyat.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkVaziyat.Location = new System.Drawing.Point(212, 131);
            this.chkVaziyat.Name = "chkVaziyat";
            this.chkVaziyat.Size = new System.Drawing.Size(88, 26);
            this.chkVaziyat.TabIndex = 0;
            this.chkVaziyat.Tag = "";
            this.chkVaziyat.Text = "";
            this.chkVaziyat.UseVisualStyleBackColor = true;
            // 
            // txtSystemTitle
            // 
            this.txtSystemTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSystemTitle.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSystemTitle.HelpIndex = null;
            this.txtSystemTitle.Location = new System.Drawing.Point(306, 227);
            this.txtSystemTitle.MaxLength = 20;
            this.txtSystemTitle.Multiline = true;
            this.txtSystemTitle.Name = "txtSystemTitle";
            this.txtSystemTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSystemTitle.ShowlblClear = false;
            this.txtSystemTitle.Size = new System.Drawing.Size(149, 26);
            this.txtSystemTitle.TabIndex = 5;
            this.txtSystemTitle.Tag = "";
            this.txtSystemTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSystemTitle.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtSystemTitle.WaterMark = "";
            // 
            // txtValue
            // 
            this.txtValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtValue.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtValue.HelpIndex = null;
            this.txtValue.Location = new System.Drawing.Point(3, 227);
            this.txtValue.MaxLength = 150;
            this.txtValue.Multiline = true;
            this.txtValue.Name = "txtValue";
            this.txtValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtValue.Size = new System.Drawing.Size(297, 26);
            this.txtValue.TabIndex = 5;
            this.txtValue.Tag = "";
            this.txtValue.WaterMark = "";
            // 
            // toolbar
            // 
            this.toolbar.Changed = false;
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolbar.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolbar.Location = new System.Drawing.Point(0, 415);
            this.toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.toolbar.Name = "toolbar";
            this.toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbar.Size = new System.Drawing.Size(614, 34);
            this.toolbar.TabIndex = 44;
            // 
            // frmServicesAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(614, 449);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolbar);
            this.MinimumSize = new System.Drawing.Size(630, 350);
            this.Name = "frmServicesAdd";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmCompanyAddForUsers_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmServicesAdd_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblPercent;
        private ALSARIA.Controls.sTextBox txtTitle;
        private System.Windows.Forms.Label lblTitle;
        private ALSARIA.Controls.sTextBox txtPercent;
        private System.Windows.Forms.LinkLabel btnEtelaat;
        private ALSARIA.Controls.sCheckBox chkVaziyat;
        private ALSARIA.Controls.sCheckBox chkShowFaktor;
        private System.Windows.Forms.Label lblShowFaktor;
        private ALSARIA.Controls.sTextBox txtPrice;
        private System.Windows.Forms.Label lblPrice;
        private ALSARIA.UserControls.ucVahedProperty ucVahed1;
        private ALSARIA.UserControls.ucGroohKhadamatProperty ucGroohKhadamat1;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCode1;
        private ALSARIA.UserControls.ucToolbarProperty toolbar;
        private ALSARIA.Controls.ucDropDownList ucDropDownList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ALSARIA.UserControls.ucMoinProperty ucMoin1;
        private ALSARIA.Controls.sTextBox txtSystemTitle;
        private ALSARIA.Controls.sTextBox txtValue;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private ALSARIA.UserControls.ucAccountItemProperty ucAccountItemProperty1;
    }
}
