namespace ALSARIA.Trade.CustomerClub.BaseFolder
{
    partial class frmCustomerLevelAdd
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
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtTitle = new ALSARIA.Controls.sTextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.ucAutoCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.chkIsActive = new ALSARIA.Controls.sCheckBox();
            this.grpPrice = new System.Windows.Forms.GroupBox();
            this.grpTarikh = new System.Windows.Forms.GroupBox();
            this.tlpPrice = new System.Windows.Forms.TableLayoutPanel();
            this.lblPriceAz = new System.Windows.Forms.Label();
            this.lblPriceEla = new System.Windows.Forms.Label();
            this.txtPriceAz = new ALSARIA.Controls.sTextBox();
            this.txtPriceEla = new ALSARIA.Controls.sTextBox();
            this.tlpTarikh = new System.Windows.Forms.TableLayoutPanel();
            this.lblTarikhAz = new System.Windows.Forms.Label();
            this.txtTarikhAz = new ALSARIA.Controls.sTextBox();
            this.lblTarikhEla = new System.Windows.Forms.Label();
            this.txtTarikhEla = new ALSARIA.Controls.sTextBox();
            this.tlpMain.SuspendLayout();
            this.grpPrice.SuspendLayout();
            this.grpTarikh.SuspendLayout();
            this.tlpPrice.SuspendLayout();
            this.tlpTarikh.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 296);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(483, 32);
            this.ucToolbar.TabIndex = 3;
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 3;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.lblDescription, 0, 4);
            this.tlpMain.Controls.Add(this.txtTitle, 1, 1);
            this.tlpMain.Controls.Add(this.lblTitle, 0, 1);
            this.tlpMain.Controls.Add(this.txtDescription, 1, 4);
            this.tlpMain.Controls.Add(this.ucAutoCode, 0, 0);
            this.tlpMain.Controls.Add(this.chkIsActive, 2, 0);
            this.tlpMain.Controls.Add(this.grpPrice, 0, 2);
            this.tlpMain.Controls.Add(this.grpTarikh, 0, 3);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 5;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(483, 296);
            this.tlpMain.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescription.Location = new System.Drawing.Point(386, 184);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(94, 112);
            this.lblDescription.TabIndex = 31;
            this.lblDescription.Tag = "";
            this.lblDescription.Text = "";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTitle
            // 
            this.tlpMain.SetColumnSpan(this.txtTitle, 2);
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTitle.HelpIndex = null;
            this.txtTitle.Location = new System.Drawing.Point(3, 35);
            this.txtTitle.MaxLength = 100;
            this.txtTitle.Multiline = true;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTitle.Size = new System.Drawing.Size(377, 26);
            this.txtTitle.TabIndex = 5;
            this.txtTitle.Tag = "";
            this.txtTitle.WaterMark = "";
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTitle.Location = new System.Drawing.Point(386, 32);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(94, 32);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Tag = "";
            this.lblTitle.Text = "";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.tlpMain.SetColumnSpan(this.txtDescription, 2);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 187);
            this.txtDescription.MaxLength = 3000;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(377, 106);
            this.txtDescription.TabIndex = 9;
            this.txtDescription.Tag = "";
            this.txtDescription.ValidationCheck = ALSARIA.Controls.ValidationStates.Text;
            this.txtDescription.WaterMark = "";
            // 
            // ucAutoCode
            // 
            this.ucAutoCode.Changed = false;
            this.tlpMain.SetColumnSpan(this.ucAutoCode, 2);
            this.ucAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCode.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAutoCode.LabelText = "";
            this.ucAutoCode.Location = new System.Drawing.Point(126, 4);
            this.ucAutoCode.lstColumnsSize = new int[] { 100, 100, 70 };
            this.ucAutoCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucAutoCode.Name = "ucAutoCode";
            this.ucAutoCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCode.ShowDeleteButton = false;
            this.ucAutoCode.ShowEditButton = false;
            this.ucAutoCode.Size = new System.Drawing.Size(354, 24);
            this.ucAutoCode.TabIndex = 0;
            this.ucAutoCode.txtText = "";
            this.ucAutoCode.txtWaterMarkText = "";
            // 
            // chkIsActive
            // 
            this.chkIsActive.Checked = true;
            this.chkIsActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsActive.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIsActive.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkIsActive.Location = new System.Drawing.Point(54, 3);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(66, 26);
            this.chkIsActive.TabIndex = 42;
            this.chkIsActive.TabStop = false;
            this.chkIsActive.Tag = "";
            this.chkIsActive.Text = "";
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // grpPrice
            // 
            this.tlpMain.SetColumnSpan(this.grpPrice, 3);
            this.grpPrice.Controls.Add(this.tlpPrice);
            this.grpPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPrice.Location = new System.Drawing.Point(3, 67);
            this.grpPrice.Name = "grpPrice";
            this.grpPrice.Size = new System.Drawing.Size(477, 54);
            this.grpPrice.TabIndex = 43;
            this.grpPrice.TabStop = false;
            this.grpPrice.Text = "";
            // 
            // grpTarikh
            // 
            this.tlpMain.SetColumnSpan(this.grpTarikh, 3);
            this.grpTarikh.Controls.Add(this.tlpTarikh);
            this.grpTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTarikh.Location = new System.Drawing.Point(3, 127);
            this.grpTarikh.Name = "grpTarikh";
            this.grpTarikh.Size = new System.Drawing.Size(477, 54);
            this.grpTarikh.TabIndex = 43;
            this.grpTarikh.TabStop = false;
            this.grpTarikh.Text = "";
            // 
            // tlpPrice
            // 
            this.tlpPrice.ColumnCount = 4;
            this.tlpPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrice.Controls.Add(this.lblPriceAz, 0, 0);
            this.tlpPrice.Controls.Add(this.txtPriceAz, 1, 0);
            this.tlpPrice.Controls.Add(this.lblPriceEla, 2, 0);
            this.tlpPrice.Controls.Add(this.txtPriceEla, 3, 0);
            this.tlpPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrice.Location = new System.Drawing.Point(3, 19);
            this.tlpPrice.Name = "tlpPrice";
            this.tlpPrice.RowCount = 1;
            this.tlpPrice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrice.Size = new System.Drawing.Size(471, 32);
            this.tlpPrice.TabIndex = 0;
            // 
            // lblPriceAz
            // 
            this.lblPriceAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPriceAz.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPriceAz.Location = new System.Drawing.Point(424, 0);
            this.lblPriceAz.Name = "lblPriceAz";
            this.lblPriceAz.Size = new System.Drawing.Size(44, 32);
            this.lblPriceAz.TabIndex = 2;
            this.lblPriceAz.Tag = "";
            this.lblPriceAz.Text = "";
            this.lblPriceAz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPriceEla
            // 
            this.lblPriceEla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPriceEla.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPriceEla.Location = new System.Drawing.Point(189, 0);
            this.lblPriceEla.Name = "lblPriceEla";
            this.lblPriceEla.Size = new System.Drawing.Size(44, 32);
            this.lblPriceEla.TabIndex = 2;
            this.lblPriceEla.Tag = "";
            this.lblPriceEla.Text = "";
            this.lblPriceEla.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPriceAz
            // 
            this.txtPriceAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriceAz.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPriceAz.HelpIndex = null;
            this.txtPriceAz.Location = new System.Drawing.Point(239, 3);
            this.txtPriceAz.MaxLength = 100;
            this.txtPriceAz.Multiline = true;
            this.txtPriceAz.Name = "txtPriceAz";
            this.txtPriceAz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPriceAz.Size = new System.Drawing.Size(179, 26);
            this.txtPriceAz.TabIndex = 5;
            this.txtPriceAz.Tag = "";
            this.txtPriceAz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriceAz.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtPriceAz.WaterMark = "";
            // 
            // txtPriceEla
            // 
            this.txtPriceEla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriceEla.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPriceEla.HelpIndex = null;
            this.txtPriceEla.Location = new System.Drawing.Point(3, 3);
            this.txtPriceEla.MaxLength = 100;
            this.txtPriceEla.Multiline = true;
            this.txtPriceEla.Name = "txtPriceEla";
            this.txtPriceEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPriceEla.Size = new System.Drawing.Size(180, 26);
            this.txtPriceEla.TabIndex = 5;
            this.txtPriceEla.Tag = "";
            this.txtPriceEla.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriceEla.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtPriceEla.WaterMark = "";
            // 
            // tlpTarikh
            // 
            this.tlpTarikh.ColumnCount = 4;
            this.tlpTarikh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpTarikh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTarikh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpTarikh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpTarikh.Controls.Add(this.lblTarikhAz, 0, 0);
            this.tlpTarikh.Controls.Add(this.txtTarikhAz, 1, 0);
            this.tlpTarikh.Controls.Add(this.lblTarikhEla, 2, 0);
            this.tlpTarikh.Controls.Add(this.txtTarikhEla, 3, 0);
            this.tlpTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTarikh.Location = new System.Drawing.Point(3, 19);
            this.tlpTarikh.Name = "tlpTarikh";
            this.tlpTarikh.RowCount = 1;
            this.tlpTarikh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTarikh.Size = new System.Drawing.Size(471, 32);
            this.tlpTarikh.TabIndex = 0;
            // 
            // lblTarikhAz
            // 
            this.lblTarikhAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikhAz.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTarikhAz.Location = new System.Drawing.Point(424, 0);
            this.lblTarikhAz.Name = "lblTarikhAz";
            this.lblTarikhAz.Size = new System.Drawing.Size(44, 32);
            this.lblTarikhAz.TabIndex = 2;
            this.lblTarikhAz.Tag = "";
            this.lblTarikhAz.Text = "";
            this.lblTarikhAz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTarikhAz
            // 
            this.txtTarikhAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTarikhAz.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTarikhAz.HelpIndex = null;
            this.txtTarikhAz.Location = new System.Drawing.Point(239, 3);
            this.txtTarikhAz.MaxLength = 100;
            this.txtTarikhAz.Multiline = true;
            this.txtTarikhAz.Name = "txtTarikhAz";
            this.txtTarikhAz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTarikhAz.Size = new System.Drawing.Size(179, 26);
            this.txtTarikhAz.TabIndex = 5;
            this.txtTarikhAz.Tag = "";
            this.txtTarikhAz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTarikhAz.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            this.txtTarikhAz.WaterMark = "";
            // 
            // lblTarikhEla
            // 
            this.lblTarikhEla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikhEla.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTarikhEla.Location = new System.Drawing.Point(189, 0);
            this.lblTarikhEla.Name = "lblTarikhEla";
            this.lblTarikhEla.Size = new System.Drawing.Size(44, 32);
            this.lblTarikhEla.TabIndex = 2;
            this.lblTarikhEla.Tag = "";
            this.lblTarikhEla.Text = "";
            this.lblTarikhEla.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTarikhEla
            // 
            this.txtTarikhEla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTarikhEla.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTarikhEla.HelpIndex = null;
            this.txtTarikhEla.Location = new System.Drawing.Point(3, 3);
            this.txtTarikhEla.MaxLength = 100;
            this.txtTarikhEla.Multiline = true;
            this.txtTarikhEla.Name = "txtTarikhEla";
            this.txtTarikhEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTarikhEla.Size = new System.Drawing.Size(180, 26);
            this.txtTarikhEla.TabIndex = 5;
            this.txtTarikhEla.Tag = "";
            this.txtTarikhEla.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTarikhEla.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            this.txtTarikhEla.WaterMark = "";
            // 
            // frmCustomerLevelAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 328);
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmCustomerLevelAdd";
            this.Text = "";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCustomerLevelAdd_KeyDown);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.grpPrice.ResumeLayout(false);
            this.grpTarikh.ResumeLayout(false);
            this.tlpPrice.ResumeLayout(false);
            this.tlpPrice.PerformLayout();
            this.tlpTarikh.ResumeLayout(false);
            this.tlpTarikh.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label lblDescription;
        private ALSARIA.Controls.sTextBox txtTitle;
        private System.Windows.Forms.Label lblTitle;
        private ALSARIA.Controls.sTextBox txtDescription;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCode;
        public ALSARIA.Controls.sCheckBox chkIsActive;
        private System.Windows.Forms.GroupBox grpPrice;
        private System.Windows.Forms.GroupBox grpTarikh;
        private System.Windows.Forms.TableLayoutPanel tlpPrice;
        private System.Windows.Forms.Label lblPriceAz;
        private System.Windows.Forms.Label lblPriceEla;
        private ALSARIA.Controls.sTextBox txtPriceAz;
        private ALSARIA.Controls.sTextBox txtPriceEla;
        private System.Windows.Forms.TableLayoutPanel tlpTarikh;
        private System.Windows.Forms.Label lblTarikhAz;
        private ALSARIA.Controls.sTextBox txtTarikhAz;
        private System.Windows.Forms.Label lblTarikhEla;
        private ALSARIA.Controls.sTextBox txtTarikhEla;
    }
}
