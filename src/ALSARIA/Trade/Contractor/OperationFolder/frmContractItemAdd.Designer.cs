namespace ALSARIA.Trade.Contractor.OperationFolder
{
    partial class frmContractItemAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContractItemAdd));
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucTaf = new ALSARIA.UserControls.ucTafsiliProperty();
            this.txtDesc = new ALSARIA.Controls.sTextBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.txtItemQuantity = new ALSARIA.Controls.sTextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucCont = new ALSARIA.Trade.Control.ucContractProperty();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ucKalaId = new ALSARIA.UserControls.ucKalaProperty();
            this.rdTalabkar = new ALSARIA.Controls.sRadioButton();
            this.rdbedehkar = new ALSARIA.Controls.sRadioButton();
            this.txTitle = new ALSARIA.Controls.sTextBox();
            this.rdBandi = new ALSARIA.Controls.sRadioButton();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new ALSARIA.Controls.sTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 402);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(631, 30);
            this.ucToolbar.TabIndex = 1;
            // 
            // ucTaf
            // 
            this.ucTaf.AI_ID_Moin = 0;
            this.ucTaf.btnText = "...";
            this.ucTaf.Changed = false;
            this.ucTaf.ChangedTafsili = false;
            this.ucTaf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTaf.FC_ID = 0;
            this.ucTaf.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTaf.LabelText = "طرف حساب";
            this.ucTaf.lblText = "";
            this.ucTaf.Location = new System.Drawing.Point(4, 35);
            this.ucTaf.lstColumnsSize = new int[] { 100, 100, 50 };
            this.ucTaf.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTaf.MyBankAccount = null;
            this.ucTaf.MyCompany = null;
            this.ucTaf.MyCost = null;
            this.ucTaf.MyPeople = null;
            this.ucTaf.MySandoogh = null;
            this.ucTaf.MyService = null;
            this.ucTaf.MyTafsili = null;
            this.ucTaf.Name = "ucTaf";
            this.ucTaf.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Tafsili;
            this.ucTaf.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Tafsili;
            this.ucTaf.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTaf.NoeHesabTafsiliList")));
            this.ucTaf.Pro_ID_VahedMali = 0;
            this.ucTaf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTaf.ShowRemind = false;
            this.ucTaf.Size = new System.Drawing.Size(501, 26);
            this.ucTaf.TabIndex = 2;
            this.ucTaf.ToDate = 0;
            this.ucTaf.txtText = "";
            this.ucTaf.txtWaterMarkText = "وارد نمایید";
            this.ucTaf.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.btnmojodikala_Click);
            // 
            // txtDesc
            // 
            this.txtDesc.AcceptsReturn = true;
            this.tableLayoutPanel1.SetColumnSpan(this.txtDesc, 4);
            this.txtDesc.DisabledReplacePersianChar = false;
            this.txtDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDesc.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDesc.HelpIndex = null;
            this.txtDesc.Location = new System.Drawing.Point(3, 280);
            this.txtDesc.MaxLength = 1000;
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDesc.Size = new System.Drawing.Size(515, 119);
            this.txtDesc.TabIndex = 4;
            this.txtDesc.Tag = "0";
            this.txtDesc.ValidationCheck = ALSARIA.Controls.ValidationStates.Text;
            this.txtDesc.WaterMark = "توضیحات";
            // 
            // lblQuantity
            // 
            this.lblQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQuantity.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblQuantity.Location = new System.Drawing.Point(524, 245);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(104, 32);
            this.lblQuantity.TabIndex = 2;
            this.lblQuantity.Tag = "lbl";
            this.lblQuantity.Text = "تعداد";
            this.lblQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtItemQuantity
            // 
            this.txtItemQuantity.DisabledReplacePersianChar = false;
            this.txtItemQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtItemQuantity.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtItemQuantity.HelpIndex = null;
            this.txtItemQuantity.Location = new System.Drawing.Point(424, 248);
            this.txtItemQuantity.MaxLength = 100;
            this.txtItemQuantity.Multiline = true;
            this.txtItemQuantity.Name = "txtItemQuantity";
            this.txtItemQuantity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtItemQuantity.Size = new System.Drawing.Size(94, 26);
            this.txtItemQuantity.TabIndex = 2;
            this.txtItemQuantity.Tag = "0";
            this.txtItemQuantity.Text = "0";
            this.txtItemQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtItemQuantity.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtItemQuantity.WaterMark = "وارد نمایید";
            // 
            // lblDesc
            // 
            this.lblDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDesc.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDesc.Location = new System.Drawing.Point(524, 277);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(104, 125);
            this.lblDesc.TabIndex = 31;
            this.lblDesc.Tag = "lbl";
            this.lblDesc.Text = "توضیحات";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblDesc, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblQuantity, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtDesc, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucCont);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPrice, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtItemQuantity, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtPrice, 3, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(631, 402);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucCont
            // 
            this.ucCont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucCont.btnText = "...";
            this.ucCont.ChangedContract = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucCont, 5);
            this.ucCont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCont.LabelText = "قرارداد";
            this.ucCont.lblText = "";
            this.ucCont.Location = new System.Drawing.Point(3, 3);
            this.ucCont.lstColumnsSize = new int[] { 110, 100, 45 };
            this.ucCont.MyContract = null;
            this.ucCont.Name = "ucCont";
            this.ucCont.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCont.ShowDateTime = false;
            this.ucCont.Size = new System.Drawing.Size(625, 104);
            this.ucCont.TabIndex = 0;
            this.ucCont.txtText = "";
            this.ucCont.txtWaterMarkText = "جستجوی قرارداد";
            // 
            // groupBox1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 5);
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 113);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(625, 129);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نوع آیتم";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.ucTaf, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.ucKalaId, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.rdTalabkar, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.rdbedehkar, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txTitle, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.rdBandi, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(619, 107);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ucKalaId
            // 
            this.ucKalaId.btnText = "...";
            this.ucKalaId.Changed = false;
            this.ucKalaId.ChangedKala = false;
            this.ucKalaId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKalaId.Enabled = false;
            this.ucKalaId.FC_ID = 0;
            this.ucKalaId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucKalaId.lblText = "";
            this.ucKalaId.Location = new System.Drawing.Point(4, 67);
            this.ucKalaId.lstColumnsSize = new int[] { 100, 100, 50 };
            this.ucKalaId.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucKalaId.MyKala = null;
            this.ucKalaId.Name = "ucKalaId";
            this.ucKalaId.Pro_ID_Anbar = 0;
            this.ucKalaId.Pro_ID_Color = 0;
            this.ucKalaId.Pro_ID_Size = 0;
            this.ucKalaId.Restoration_ID = 0;
            this.ucKalaId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKalaId.ShowRemind = false;
            this.ucKalaId.Size = new System.Drawing.Size(501, 26);
            this.ucKalaId.TabIndex = 4;
            this.ucKalaId.ToDate = 0;
            this.ucKalaId.txtText = "";
            this.ucKalaId.txtWaterMarkText = "وارد نمایید";
            // 
            // rdTalabkar
            // 
            this.rdTalabkar.AutoSize = true;
            this.rdTalabkar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdTalabkar.Location = new System.Drawing.Point(512, 35);
            this.rdTalabkar.Name = "rdTalabkar";
            this.rdTalabkar.Size = new System.Drawing.Size(104, 26);
            this.rdTalabkar.TabIndex = 1;
            this.rdTalabkar.Text = "طلبکاری";
            this.rdTalabkar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdTalabkar.UseVisualStyleBackColor = true;
            this.rdTalabkar.CheckedChanged += new System.EventHandler(this.rdMojodi_CheckedChanged);
            // 
            // rdbedehkar
            // 
            this.rdbedehkar.AutoSize = true;
            this.rdbedehkar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbedehkar.Location = new System.Drawing.Point(512, 67);
            this.rdbedehkar.Name = "rdbedehkar";
            this.rdbedehkar.Size = new System.Drawing.Size(104, 26);
            this.rdbedehkar.TabIndex = 3;
            this.rdbedehkar.Text = "بدهکاری";
            this.rdbedehkar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdbedehkar.UseVisualStyleBackColor = true;
            this.rdbedehkar.CheckedChanged += new System.EventHandler(this.rdMizDastmozd_CheckedChanged);
            // 
            // txTitle
            // 
            this.txTitle.DisabledReplacePersianChar = false;
            this.txTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txTitle.HelpIndex = null;
            this.txTitle.Location = new System.Drawing.Point(3, 3);
            this.txTitle.MaxLength = 300;
            this.txTitle.Multiline = true;
            this.txTitle.Name = "txTitle";
            this.txTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txTitle.Size = new System.Drawing.Size(503, 26);
            this.txTitle.TabIndex = 0;
            this.txTitle.Tag = "0";
            this.txTitle.WaterMark = "وارد نمایید";
            // 
            // rdBandi
            // 
            this.rdBandi.AutoSize = true;
            this.rdBandi.Checked = true;
            this.rdBandi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdBandi.Location = new System.Drawing.Point(512, 3);
            this.rdBandi.Name = "rdBandi";
            this.rdBandi.Size = new System.Drawing.Size(104, 26);
            this.rdBandi.TabIndex = 1;
            this.rdBandi.TabStop = true;
            this.rdBandi.Text = "بند قرارداد";
            this.rdBandi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdBandi.UseVisualStyleBackColor = true;
            this.rdBandi.CheckedChanged += new System.EventHandler(this.rdMojodi_CheckedChanged);
            // 
            // lblPrice
            // 
            this.lblPrice.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPrice.Location = new System.Drawing.Point(324, 245);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(94, 32);
            this.lblPrice.TabIndex = 34;
            this.lblPrice.Tag = "lbl";
            this.lblPrice.Text = "مبلغ";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrice
            // 
            this.txtPrice.DisabledReplacePersianChar = false;
            this.txtPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrice.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPrice.HelpIndex = null;
            this.txtPrice.Location = new System.Drawing.Point(174, 248);
            this.txtPrice.MaxLength = 100;
            this.txtPrice.Multiline = true;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPrice.Size = new System.Drawing.Size(144, 26);
            this.txtPrice.TabIndex = 3;
            this.txtPrice.Tag = "0";
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.ValidationCheck = ALSARIA.Controls.ValidationStates.Money;
            this.txtPrice.WaterMark = "وارد نمایید";
            // 
            // frmContractItemAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 432);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmContractItemAdd";
            this.Text = "تعریف آیتم قرارداد";
            this.Load += new System.EventHandler(this.frmContractItemAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmContractItemAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblDesc;
        private ALSARIA.Controls.sTextBox txtItemQuantity;
        private System.Windows.Forms.Label lblQuantity;
        private ALSARIA.Controls.sTextBox txtDesc;
        private ALSARIA.UserControls.ucTafsiliProperty ucTaf;
        private ALSARIA.Trade.Control.ucContractProperty ucCont;
        private ALSARIA.UserControls.ucKalaProperty ucKalaId;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ALSARIA.Controls.sRadioButton rdTalabkar;
        private ALSARIA.Controls.sRadioButton rdbedehkar;
        private System.Windows.Forms.Label lblPrice;
        private ALSARIA.Controls.sTextBox txtPrice;
        private ALSARIA.Controls.sTextBox txTitle;
        private ALSARIA.Controls.sRadioButton rdBandi;
    }
}
