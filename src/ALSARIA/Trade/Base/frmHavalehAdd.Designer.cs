namespace ALSARIA.Trade.Base
{
    partial class frmHavalehAdd
    {
        /// <summary>
        ///Required designer variable.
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpDocType = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbCheck = new ALSARIA.Controls.sRadioButton();
            this.rdbHavaleh = new ALSARIA.Controls.sRadioButton();
            this.rdbCardToCard = new ALSARIA.Controls.sRadioButton();
            this.rdbPaya = new ALSARIA.Controls.sRadioButton();
            this.rdbSatna = new ALSARIA.Controls.sRadioButton();
            this.ucTarikh = new ALSARIA.UserControls.ucDate();
            this.txtShomarehSanad = new ALSARIA.Controls.sTextBox();
            this.ucTafsiliAccount = new ALSARIA.UserControls.ucTafsiliComboProperty();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblMablagh = new System.Windows.Forms.Label();
            this.lblSharh = new System.Windows.Forms.Label();
            this.txtMablagh = new ALSARIA.Controls.sTextBox();
            this.txtSharh = new ALSARIA.Controls.sTextBox();
            this.lblTarikh = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpDocType.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 227);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(584, 34);
            this.ucToolbar.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpDocType, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucTarikh, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtShomarehSanad, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliAccount, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblMablagh, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblSharh, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtMablagh, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtSharh, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblTarikh, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(584, 227);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // grpDocType
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grpDocType, 2);
            this.grpDocType.Controls.Add(this.tableLayoutPanel2);
            this.grpDocType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDocType.Location = new System.Drawing.Point(3, 131);
            this.grpDocType.Name = "grpDocType";
            this.grpDocType.Size = new System.Drawing.Size(578, 54);
            this.grpDocType.TabIndex = 4;
            this.grpDocType.TabStop = false;
            this.grpDocType.Text = "نوع چک";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.rdbCheck, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.rdbHavaleh, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.rdbCardToCard, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.rdbPaya, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.rdbSatna, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(572, 32);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // rdbCheck
            // 
            this.rdbCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbCheck.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdbCheck.Location = new System.Drawing.Point(395, 3);
            this.rdbCheck.Name = "rdbCheck";
            this.rdbCheck.Size = new System.Drawing.Size(94, 26);
            this.rdbCheck.TabIndex = 1;
            this.rdbCheck.Tag = "h1";
            this.rdbCheck.Text = "چک";
            this.rdbCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdbCheck.UseVisualStyleBackColor = true;
            // 
            // rdbHavaleh
            // 
            this.rdbHavaleh.Checked = true;
            this.rdbHavaleh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbHavaleh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdbHavaleh.Location = new System.Drawing.Point(495, 3);
            this.rdbHavaleh.Name = "rdbHavaleh";
            this.rdbHavaleh.Size = new System.Drawing.Size(74, 26);
            this.rdbHavaleh.TabIndex = 0;
            this.rdbHavaleh.TabStop = true;
            this.rdbHavaleh.Tag = "h1";
            this.rdbHavaleh.Text = "حواله";
            this.rdbHavaleh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdbHavaleh.UseVisualStyleBackColor = true;
            // 
            // rdbCardToCard
            // 
            this.rdbCardToCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbCardToCard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdbCardToCard.Location = new System.Drawing.Point(275, 3);
            this.rdbCardToCard.Name = "rdbCardToCard";
            this.rdbCardToCard.Size = new System.Drawing.Size(114, 26);
            this.rdbCardToCard.TabIndex = 2;
            this.rdbCardToCard.Tag = "h1";
            this.rdbCardToCard.Text = "کارت به کارت";
            this.rdbCardToCard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdbCardToCard.UseVisualStyleBackColor = true;
            // 
            // rdbPaya
            // 
            this.rdbPaya.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbPaya.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdbPaya.Location = new System.Drawing.Point(15, 3);
            this.rdbPaya.Name = "rdbPaya";
            this.rdbPaya.Size = new System.Drawing.Size(104, 26);
            this.rdbPaya.TabIndex = 4;
            this.rdbPaya.Tag = "h1";
            this.rdbPaya.Text = "تسویه پایا";
            this.rdbPaya.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdbPaya.UseVisualStyleBackColor = true;
            // 
            // rdbSatna
            // 
            this.rdbSatna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbSatna.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdbSatna.Location = new System.Drawing.Point(125, 3);
            this.rdbSatna.Name = "rdbSatna";
            this.rdbSatna.Size = new System.Drawing.Size(144, 26);
            this.rdbSatna.TabIndex = 3;
            this.rdbSatna.Tag = "h1";
            this.rdbSatna.Text = "تسویه ساتنا";
            this.rdbSatna.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdbSatna.UseVisualStyleBackColor = true;
            // 
            // ucTarikh
            // 
            this.ucTarikh.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucTarikh.Changed = false;
            this.ucTarikh.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucTarikh.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucTarikh.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucTarikh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTarikh.Location = new System.Drawing.Point(287, 3);
            this.ucTarikh.Name = "ucTarikh";
            this.ucTarikh.Padding = new System.Windows.Forms.Padding(1);
            this.ucTarikh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikh.Size = new System.Drawing.Size(174, 26);
            this.ucTarikh.TabIndex = 0;
            this.ucTarikh.Tag = "h0";
            // 
            // txtShomarehSanad
            // 
            this.txtShomarehSanad.DisabledReplacePersianChar = false;
            this.txtShomarehSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtShomarehSanad.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtShomarehSanad.HelpIndex = null;
            this.txtShomarehSanad.Location = new System.Drawing.Point(3, 67);
            this.txtShomarehSanad.MaxLength = 15;
            this.txtShomarehSanad.Multiline = true;
            this.txtShomarehSanad.Name = "txtShomarehSanad";
            this.txtShomarehSanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtShomarehSanad.Size = new System.Drawing.Size(458, 26);
            this.txtShomarehSanad.TabIndex = 2;
            this.txtShomarehSanad.Tag = "h0";
            this.txtShomarehSanad.WaterMark = " شماره چک ";
            // 
            // ucTafsiliAccount
            // 
            this.ucTafsiliAccount.AddBlankRow = false;
            this.ucTafsiliAccount.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsiliAccount, 2);
            this.ucTafsiliAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliAccount.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsiliAccount.LabelText = "حساب واریز کننده";
            this.ucTafsiliAccount.Location = new System.Drawing.Point(4, 35);
            this.ucTafsiliAccount.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliAccount.Name = "ucTafsiliAccount";
            this.ucTafsiliAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliAccount.SelectedValue = ((long)(0));
            this.ucTafsiliAccount.Size = new System.Drawing.Size(576, 26);
            this.ucTafsiliAccount.TabIndex = 1;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescription.Location = new System.Drawing.Point(467, 64);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(114, 32);
            this.lblDescription.TabIndex = 47;
            this.lblDescription.Tag = "h1";
            this.lblDescription.Text = "توضیحات";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMablagh
            // 
            this.lblMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablagh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMablagh.Location = new System.Drawing.Point(467, 96);
            this.lblMablagh.Name = "lblMablagh";
            this.lblMablagh.Size = new System.Drawing.Size(114, 32);
            this.lblMablagh.TabIndex = 47;
            this.lblMablagh.Tag = "h1";
            this.lblMablagh.Text = "مبلغ (ریال)";
            this.lblMablagh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSharh
            // 
            this.lblSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSharh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSharh.Location = new System.Drawing.Point(467, 188);
            this.lblSharh.Name = "lblSharh";
            this.lblSharh.Size = new System.Drawing.Size(114, 39);
            this.lblSharh.TabIndex = 47;
            this.lblSharh.Tag = "h1";
            this.lblSharh.Text = "توضیحات سند";
            this.lblSharh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMablagh
            // 
            this.txtMablagh.DisabledReplacePersianChar = false;
            this.txtMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMablagh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMablagh.HelpIndex = null;
            this.txtMablagh.Location = new System.Drawing.Point(3, 99);
            this.txtMablagh.MaxLength = 15;
            this.txtMablagh.Multiline = true;
            this.txtMablagh.Name = "txtMablagh";
            this.txtMablagh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablagh.Size = new System.Drawing.Size(458, 26);
            this.txtMablagh.TabIndex = 3;
            this.txtMablagh.Tag = "h0";
            this.txtMablagh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablagh.ValidationCheck = ALSARIA.Controls.ValidationStates.SignedNumeric;
            this.txtMablagh.WaterMark = "مبلغ";
            // 
            // txtSharh
            // 
            this.txtSharh.DisabledReplacePersianChar = false;
            this.txtSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSharh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSharh.HelpIndex = null;
            this.txtSharh.Location = new System.Drawing.Point(3, 191);
            this.txtSharh.MaxLength = 1000;
            this.txtSharh.Multiline = true;
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSharh.Size = new System.Drawing.Size(458, 33);
            this.txtSharh.TabIndex = 5;
            this.txtSharh.Tag = "h0";
            this.txtSharh.WaterMark = "";
            // 
            // lblTarikh
            // 
            this.lblTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTarikh.Location = new System.Drawing.Point(467, 0);
            this.lblTarikh.Name = "lblTarikh";
            this.lblTarikh.Size = new System.Drawing.Size(114, 32);
            this.lblTarikh.TabIndex = 47;
            this.lblTarikh.Tag = "h1";
            this.lblTarikh.Text = "تاریخ";
            this.lblTarikh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmHavalehAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 261);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.MinimumSize = new System.Drawing.Size(600, 300);
            this.Name = "frmHavalehAdd";
            this.Text = "پذیرش چک";
            this.Load += new System.EventHandler(this.frmHavalehAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmHavalehAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grpDocType.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucTafsiliComboProperty ucTafsiliAccount;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblMablagh;
        private System.Windows.Forms.Label lblSharh;
        private ALSARIA.Controls.sTextBox txtMablagh;
        private ALSARIA.Controls.sTextBox txtSharh;
        private ALSARIA.Controls.sTextBox txtShomarehSanad;
        private System.Windows.Forms.Label lblTarikh;
        private ALSARIA.UserControls.ucDate ucTarikh;
        private System.Windows.Forms.GroupBox grpDocType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ALSARIA.Controls.sRadioButton rdbCheck;
        private ALSARIA.Controls.sRadioButton rdbHavaleh;
        private ALSARIA.Controls.sRadioButton rdbCardToCard;
        private ALSARIA.Controls.sRadioButton rdbPaya;
        private ALSARIA.Controls.sRadioButton rdbSatna;
    }
}
