namespace ALSARIA.Treasury.ChequePardakhti
{
    partial class frmChekDaryaftiAdd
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
            this.components = new System.ComponentModel.Container();
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTafsili = new ALSARIA.UserControls.ucTafsiliComboProperty();
            this.txtSharh = new ALSARIA.Controls.sComboBox();
            this.lblTarikhVosoul = new System.Windows.Forms.Label();
            this.lblSharh = new System.Windows.Forms.Label();
            this.txtMablagh = new ALSARIA.Controls.sTextBox();
            this.lblMablagh = new System.Windows.Forms.Label();
            this.ucTarikhVosoul = new ALSARIA.UserControls.ucDate();
            this.lblShomarehSanad = new System.Windows.Forms.Label();
            this.txtShomarehSanad = new ALSARIA.Controls.sTextBox();
            this.lblShobe = new System.Windows.Forms.Label();
            this.lblBankName = new System.Windows.Forms.Label();
            this.txtBankName = new ALSARIA.Controls.sTextBox();
            this.txtShobe = new ALSARIA.Controls.sTextBox();
            this.lblShomarehHesab = new System.Windows.Forms.Label();
            this.txtShomarehHesab = new ALSARIA.Controls.sTextBox();
            this.lblTarikhSodoor = new System.Windows.Forms.Label();
            this.ucTarikhSodoor = new ALSARIA.UserControls.ucDate();
            this.lblShabaCode = new System.Windows.Forms.Label();
            this.txtShabaCode = new ALSARIA.Controls.sTextBox();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.grpMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.tableLayoutPanel1);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(615, 286);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            this.grpMain.Text = "مشخصات چک";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucTafsili, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtSharh, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblTarikhVosoul, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblSharh, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtMablagh, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblMablagh, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.ucTarikhVosoul, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblShomarehSanad, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtShomarehSanad, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblShobe, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblBankName, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtBankName, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtShobe, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblShomarehHesab, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtShomarehHesab, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTarikhSodoor, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucTarikhSodoor, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblShabaCode, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtShabaCode, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(609, 264);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucTafsili
            // 
            this.ucTafsili.AddBlankRow = false;
            this.ucTafsili.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsili, 5);
            this.ucTafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsili.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsili.LabelText = "ذینفع";
            this.ucTafsili.Location = new System.Drawing.Point(4, 3);
            this.ucTafsili.lstColumnsSize = new int[] { 110 };
            this.ucTafsili.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsili.Name = "ucTafsili";
            this.ucTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsili.SelectedValue = 0L;
            this.ucTafsili.Size = new System.Drawing.Size(601, 26);
            this.ucTafsili.TabIndex = 1;
            // 
            // txtSharh
            // 
            this.txtSharh.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtSharh.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tableLayoutPanel1.SetColumnSpan(this.txtSharh, 4);
            this.txtSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSharh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSharh.FormattingEnabled = true;
            this.txtSharh.Location = new System.Drawing.Point(3, 227);
            this.txtSharh.MaxLength = 1000;
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.Size = new System.Drawing.Size(493, 26);
            this.txtSharh.TabIndex = 10;
            this.txtSharh.Tag = "cmb";
            // 
            // lblTarikhVosoul
            // 
            this.lblTarikhVosoul.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikhVosoul.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTarikhVosoul.Location = new System.Drawing.Point(502, 128);
            this.lblTarikhVosoul.Name = "lblTarikhVosoul";
            this.lblTarikhVosoul.Size = new System.Drawing.Size(104, 32);
            this.lblTarikhVosoul.TabIndex = 14;
            this.lblTarikhVosoul.Tag = "lbl";
            this.lblTarikhVosoul.Text = "تاریخ وصول";
            this.lblTarikhVosoul.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSharh
            // 
            this.lblSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSharh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSharh.Location = new System.Drawing.Point(502, 224);
            this.lblSharh.Name = "lblSharh";
            this.lblSharh.Size = new System.Drawing.Size(104, 40);
            this.lblSharh.TabIndex = 15;
            this.lblSharh.Tag = "lbl";
            this.lblSharh.Text = "شرح";
            this.lblSharh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMablagh
            // 
            this.txtMablagh.DisabledReplacePersianChar = false;
            this.txtMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMablagh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMablagh.HelpIndex = null;
            this.txtMablagh.Location = new System.Drawing.Point(322, 195);
            this.txtMablagh.MaxLength = 14;
            this.txtMablagh.Multiline = true;
            this.txtMablagh.Name = "txtMablagh";
            this.txtMablagh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablagh.Size = new System.Drawing.Size(174, 26);
            this.txtMablagh.TabIndex = 9;
            this.txtMablagh.Tag = "txt";
            this.txtMablagh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablagh.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtMablagh.WaterMark = string.Empty;
            // 
            // lblMablagh
            // 
            this.lblMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablagh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMablagh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMablagh.Location = new System.Drawing.Point(502, 192);
            this.lblMablagh.Name = "lblMablagh";
            this.lblMablagh.Size = new System.Drawing.Size(104, 32);
            this.lblMablagh.TabIndex = 3;
            this.lblMablagh.Tag = "lbl";
            this.lblMablagh.Text = "مبلغ";
            this.lblMablagh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucTarikhVosoul
            // 
            this.ucTarikhVosoul.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucTarikhVosoul.Changed = false;
            this.ucTarikhVosoul.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucTarikhVosoul.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTarikhVosoul.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucTarikhVosoul.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTarikhVosoul.Location = new System.Drawing.Point(322, 131);
            this.ucTarikhVosoul.Name = "ucTarikhVosoul";
            this.ucTarikhVosoul.Padding = new System.Windows.Forms.Padding(1);
            this.ucTarikhVosoul.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikhVosoul.Size = new System.Drawing.Size(174, 26);
            this.ucTarikhVosoul.TabIndex = 6;
            this.ucTarikhVosoul.Tag = "txt";
            // 
            // lblShomarehSanad
            // 
            this.lblShomarehSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShomarehSanad.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblShomarehSanad.Location = new System.Drawing.Point(502, 64);
            this.lblShomarehSanad.Name = "lblShomarehSanad";
            this.lblShomarehSanad.Size = new System.Drawing.Size(104, 32);
            this.lblShomarehSanad.TabIndex = 15;
            this.lblShomarehSanad.Tag = "lbl";
            this.lblShomarehSanad.Text = "شماره چک";
            this.lblShomarehSanad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShomarehSanad
            // 
            this.txtShomarehSanad.DisabledReplacePersianChar = false;
            this.txtShomarehSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtShomarehSanad.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtShomarehSanad.HelpIndex = null;
            this.txtShomarehSanad.Location = new System.Drawing.Point(322, 67);
            this.txtShomarehSanad.MaxLength = 20;
            this.txtShomarehSanad.Multiline = true;
            this.txtShomarehSanad.Name = "txtShomarehSanad";
            this.txtShomarehSanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtShomarehSanad.Size = new System.Drawing.Size(174, 26);
            this.txtShomarehSanad.TabIndex = 3;
            this.txtShomarehSanad.Tag = "txt";
            this.txtShomarehSanad.ValidationCheck = ALSARIA.Controls.ValidationStates.Required;
            this.txtShomarehSanad.WaterMark = string.Empty;
            this.txtShomarehSanad.Leave += new System.EventHandler(this.txtChequeNumber_Leave);
            // 
            // lblShobe
            // 
            this.lblShobe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShobe.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblShobe.Location = new System.Drawing.Point(202, 160);
            this.lblShobe.Name = "lblShobe";
            this.lblShobe.Size = new System.Drawing.Size(114, 32);
            this.lblShobe.TabIndex = 15;
            this.lblShobe.Tag = "lbl";
            this.lblShobe.Text = "شعبه";
            this.lblShobe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBankName
            // 
            this.lblBankName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBankName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblBankName.Location = new System.Drawing.Point(502, 160);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(104, 32);
            this.lblBankName.TabIndex = 15;
            this.lblBankName.Tag = "lbl";
            this.lblBankName.Text = "نام بانک";
            this.lblBankName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBankName
            // 
            this.txtBankName.DisabledReplacePersianChar = false;
            this.txtBankName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBankName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtBankName.HelpIndex = null;
            this.txtBankName.Location = new System.Drawing.Point(322, 163);
            this.txtBankName.MaxLength = 20;
            this.txtBankName.Multiline = true;
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBankName.Size = new System.Drawing.Size(174, 26);
            this.txtBankName.TabIndex = 7;
            this.txtBankName.Tag = "txt";
            this.txtBankName.ValidationCheck = ALSARIA.Controls.ValidationStates.Required;
            this.txtBankName.WaterMark = string.Empty;
            // 
            // txtShobe
            // 
            this.txtShobe.DisabledReplacePersianChar = false;
            this.txtShobe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtShobe.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtShobe.HelpIndex = null;
            this.txtShobe.Location = new System.Drawing.Point(22, 163);
            this.txtShobe.MaxLength = 20;
            this.txtShobe.Multiline = true;
            this.txtShobe.Name = "txtShobe";
            this.txtShobe.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtShobe.Size = new System.Drawing.Size(174, 26);
            this.txtShobe.TabIndex = 8;
            this.txtShobe.Tag = "txt";
            this.txtShobe.ValidationCheck = ALSARIA.Controls.ValidationStates.Required;
            this.txtShobe.WaterMark = string.Empty;
            // 
            // lblShomarehHesab
            // 
            this.lblShomarehHesab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShomarehHesab.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblShomarehHesab.Location = new System.Drawing.Point(202, 64);
            this.lblShomarehHesab.Name = "lblShomarehHesab";
            this.lblShomarehHesab.Size = new System.Drawing.Size(114, 32);
            this.lblShomarehHesab.TabIndex = 15;
            this.lblShomarehHesab.Tag = "lbl";
            this.lblShomarehHesab.Text = "شماره حساب";
            this.lblShomarehHesab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShomarehHesab
            // 
            this.txtShomarehHesab.DisabledReplacePersianChar = false;
            this.txtShomarehHesab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtShomarehHesab.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtShomarehHesab.HelpIndex = null;
            this.txtShomarehHesab.Location = new System.Drawing.Point(22, 67);
            this.txtShomarehHesab.MaxLength = 20;
            this.txtShomarehHesab.Multiline = true;
            this.txtShomarehHesab.Name = "txtShomarehHesab";
            this.txtShomarehHesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtShomarehHesab.Size = new System.Drawing.Size(174, 26);
            this.txtShomarehHesab.TabIndex = 4;
            this.txtShomarehHesab.Tag = "txt";
            this.txtShomarehHesab.ValidationCheck = ALSARIA.Controls.ValidationStates.Required;
            this.txtShomarehHesab.WaterMark = string.Empty;
            // 
            // lblTarikhSodoor
            // 
            this.lblTarikhSodoor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikhSodoor.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTarikhSodoor.Location = new System.Drawing.Point(502, 32);
            this.lblTarikhSodoor.Name = "lblTarikhSodoor";
            this.lblTarikhSodoor.Size = new System.Drawing.Size(104, 32);
            this.lblTarikhSodoor.TabIndex = 14;
            this.lblTarikhSodoor.Tag = "lbl";
            this.lblTarikhSodoor.Text = "تاریخ سند";
            this.lblTarikhSodoor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucTarikhSodoor
            // 
            this.ucTarikhSodoor.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucTarikhSodoor.Changed = false;
            this.ucTarikhSodoor.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucTarikhSodoor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTarikhSodoor.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucTarikhSodoor.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTarikhSodoor.Location = new System.Drawing.Point(322, 35);
            this.ucTarikhSodoor.Name = "ucTarikhSodoor";
            this.ucTarikhSodoor.Padding = new System.Windows.Forms.Padding(1);
            this.ucTarikhSodoor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikhSodoor.Size = new System.Drawing.Size(174, 26);
            this.ucTarikhSodoor.TabIndex = 2;
            this.ucTarikhSodoor.Tag = "txt";
            // 
            // lblShabaCode
            // 
            this.lblShabaCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShabaCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblShabaCode.Location = new System.Drawing.Point(502, 96);
            this.lblShabaCode.Name = "lblShabaCode";
            this.lblShabaCode.Size = new System.Drawing.Size(104, 32);
            this.lblShabaCode.TabIndex = 15;
            this.lblShabaCode.Tag = "lbl";
            this.lblShabaCode.Text = "شماره شبا";
            this.lblShabaCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShabaCode
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtShabaCode, 2);
            this.txtShabaCode.DisabledReplacePersianChar = false;
            this.txtShabaCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtShabaCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtShabaCode.HelpIndex = null;
            this.txtShabaCode.Location = new System.Drawing.Point(202, 99);
            this.txtShabaCode.MaxLength = 26;
            this.txtShabaCode.Multiline = true;
            this.txtShabaCode.Name = "txtShabaCode";
            this.txtShabaCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtShabaCode.Size = new System.Drawing.Size(294, 26);
            this.txtShabaCode.TabIndex = 5;
            this.txtShabaCode.Tag = "txt";
            this.txtShabaCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Required;
            this.txtShabaCode.WaterMark = string.Empty;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 286);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(615, 34);
            this.ucToolbar.TabIndex = 1;
            // 
            // frmChekDaryaftiAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 320);
            this.Controls.Add(this.grpMain);
            this.Controls.Add(this.ucToolbar);
            this.MinimumSize = new System.Drawing.Size(470, 290);
            this.Name = "frmChekDaryaftiAdd";
            this.Text = "دریافت چک";
            this.Load += new System.EventHandler(this.frmCheckDaryaftAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCheckDaryaftAdd_KeyDown);
            this.grpMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblTarikhVosoul;
        private System.Windows.Forms.Label lblSharh;
        private ALSARIA.Controls.sTextBox txtShomarehSanad;
        private System.Windows.Forms.Label lblShomarehSanad;
        private ALSARIA.UserControls.ucDate ucTarikhVosoul;
        private ALSARIA.Controls.sTextBox txtMablagh;
        private System.Windows.Forms.Label lblMablagh;
        private ALSARIA.Controls.sComboBox txtSharh;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private ALSARIA.UserControls.ucTafsiliComboProperty ucTafsili;
        private System.Windows.Forms.Label lblShobe;
        private System.Windows.Forms.Label lblShomarehHesab;
        private System.Windows.Forms.Label lblBankName;
        private ALSARIA.Controls.sTextBox txtBankName;
        private ALSARIA.Controls.sTextBox txtShobe;
        private ALSARIA.Controls.sTextBox txtShomarehHesab;
        private System.Windows.Forms.Label lblTarikhSodoor;
        private ALSARIA.UserControls.ucDate ucTarikhSodoor;
        private System.Windows.Forms.Label lblShabaCode;
        private ALSARIA.Controls.sTextBox txtShabaCode;
    }
}
