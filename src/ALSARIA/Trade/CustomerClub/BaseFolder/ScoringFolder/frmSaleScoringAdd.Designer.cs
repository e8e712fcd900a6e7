namespace ALSARIA.Trade.CustomerClub.BaseFolder.ScoringFolder
{
    partial class frmSaleScoringAdd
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
            this.grpScore = new System.Windows.Forms.GroupBox();
            this.tlpScore = new System.Windows.Forms.TableLayoutPanel();
            this.lblTarikh = new System.Windows.Forms.Label();
            this.Tarikh = new ALSARIA.Controls.sTextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.Price = new ALSARIA.Controls.sTextBox();
            this.lblPercent = new System.Windows.Forms.Label();
            this.Percent = new ALSARIA.Controls.sTextBox();
            this.grpPriceRange = new System.Windows.Forms.GroupBox();
            this.tlpPriceRange = new System.Windows.Forms.TableLayoutPanel();
            this.lblPriceAz = new System.Windows.Forms.Label();
            this.PriceAz = new ALSARIA.Controls.sTextBox();
            this.lblPriceEla = new System.Windows.Forms.Label();
            this.PriceEla = new ALSARIA.Controls.sTextBox();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.ucGroohAshkhas = new ALSARIA.UserControls.ucGroohAshkhasProperty();
            this.grpScore.SuspendLayout();
            this.tlpScore.SuspendLayout();
            this.grpPriceRange.SuspendLayout();
            this.tlpPriceRange.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 160);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(483, 32);
            this.ucToolbar.TabIndex = 3;
            // 
            // grpScore
            // 
            this.tlpMain.SetColumnSpan(this.grpScore, 3);
            this.grpScore.Controls.Add(this.tlpScore);
            this.grpScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpScore.Location = new System.Drawing.Point(3, 95);
            this.grpScore.Name = "grpScore";
            this.grpScore.Size = new System.Drawing.Size(477, 54);
            this.grpScore.TabIndex = 43;
            this.grpScore.TabStop = false;
            this.grpScore.Text = "";
            // 
            // tlpScore
            // 
            this.tlpScore.ColumnCount = 6;
            this.tlpScore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpScore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpScore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpScore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpScore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpScore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpScore.Controls.Add(this.lblTarikh, 0, 0);
            this.tlpScore.Controls.Add(this.Tarikh, 1, 0);
            this.tlpScore.Controls.Add(this.lblPrice, 2, 0);
            this.tlpScore.Controls.Add(this.Price, 3, 0);
            this.tlpScore.Controls.Add(this.lblPercent, 4, 0);
            this.tlpScore.Controls.Add(this.Percent, 5, 0);
            this.tlpScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpScore.Location = new System.Drawing.Point(3, 19);
            this.tlpScore.Name = "tlpScore";
            this.tlpScore.RowCount = 1;
            this.tlpScore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpScore.Size = new System.Drawing.Size(471, 32);
            this.tlpScore.TabIndex = 0;
            // 
            // lblTarikh
            // 
            this.lblTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikh.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTarikh.Location = new System.Drawing.Point(404, 0);
            this.lblTarikh.Name = "lblTarikh";
            this.lblTarikh.Size = new System.Drawing.Size(64, 32);
            this.lblTarikh.TabIndex = 2;
            this.lblTarikh.Tag = "";
            this.lblTarikh.Text = "";
            this.lblTarikh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Tarikh
            // 
            this.Tarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tarikh.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Tarikh.HelpIndex = null;
            this.Tarikh.Location = new System.Drawing.Point(317, 3);
            this.Tarikh.MaxLength = 10;
            this.Tarikh.Multiline = true;
            this.Tarikh.Name = "Tarikh";
            this.Tarikh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Tarikh.Size = new System.Drawing.Size(81, 26);
            this.Tarikh.TabIndex = 5;
            this.Tarikh.Tag = "";
            this.Tarikh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Tarikh.ValidationCheck = ALSARIA.Controls.ValidationStates.IsInteger;
            this.Tarikh.WaterMark = "";
            // 
            // lblPrice
            // 
            this.lblPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrice.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPrice.Location = new System.Drawing.Point(247, 0);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(64, 32);
            this.lblPrice.TabIndex = 2;
            this.lblPrice.Tag = "";
            this.lblPrice.Text = "";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Price
            // 
            this.Price.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Price.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Price.HelpIndex = null;
            this.Price.Location = new System.Drawing.Point(160, 3);
            this.Price.MaxLength = 12;
            this.Price.Multiline = true;
            this.Price.Name = "Price";
            this.Price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Price.Size = new System.Drawing.Size(81, 26);
            this.Price.TabIndex = 5;
            this.Price.Tag = "";
            this.Price.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Price.ValidationCheck = ALSARIA.Controls.ValidationStates.IsDecimal;
            this.Price.WaterMark = "";
            // 
            // lblPercent
            // 
            this.lblPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPercent.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPercent.Location = new System.Drawing.Point(90, 0);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(64, 32);
            this.lblPercent.TabIndex = 2;
            this.lblPercent.Tag = "";
            this.lblPercent.Text = "";
            this.lblPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Percent
            // 
            this.Percent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Percent.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Percent.HelpIndex = null;
            this.Percent.Location = new System.Drawing.Point(3, 3);
            this.Percent.MaxLength = 2;
            this.Percent.Multiline = true;
            this.Percent.Name = "Percent";
            this.Percent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Percent.Size = new System.Drawing.Size(81, 26);
            this.Percent.TabIndex = 5;
            this.Percent.Tag = "";
            this.Percent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Percent.ValidationCheck = ALSARIA.Controls.ValidationStates.IsInteger;
            this.Percent.WaterMark = "";
            // 
            // grpPriceRange
            // 
            this.tlpMain.SetColumnSpan(this.grpPriceRange, 3);
            this.grpPriceRange.Controls.Add(this.tlpPriceRange);
            this.grpPriceRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPriceRange.Location = new System.Drawing.Point(3, 35);
            this.grpPriceRange.Name = "grpPriceRange";
            this.grpPriceRange.Size = new System.Drawing.Size(477, 54);
            this.grpPriceRange.TabIndex = 43;
            this.grpPriceRange.TabStop = false;
            this.grpPriceRange.Text = "";
            // 
            // tlpPriceRange
            // 
            this.tlpPriceRange.ColumnCount = 4;
            this.tlpPriceRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpPriceRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPriceRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpPriceRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPriceRange.Controls.Add(this.lblPriceAz, 0, 0);
            this.tlpPriceRange.Controls.Add(this.PriceAz, 1, 0);
            this.tlpPriceRange.Controls.Add(this.lblPriceEla, 2, 0);
            this.tlpPriceRange.Controls.Add(this.PriceEla, 3, 0);
            this.tlpPriceRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPriceRange.Location = new System.Drawing.Point(3, 19);
            this.tlpPriceRange.Name = "tlpPriceRange";
            this.tlpPriceRange.RowCount = 1;
            this.tlpPriceRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPriceRange.Size = new System.Drawing.Size(471, 32);
            this.tlpPriceRange.TabIndex = 0;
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
            // PriceAz
            // 
            this.PriceAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PriceAz.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.PriceAz.HelpIndex = null;
            this.PriceAz.Location = new System.Drawing.Point(239, 3);
            this.PriceAz.MaxLength = 100;
            this.PriceAz.Multiline = true;
            this.PriceAz.Name = "PriceAz";
            this.PriceAz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PriceAz.Size = new System.Drawing.Size(179, 26);
            this.PriceAz.TabIndex = 5;
            this.PriceAz.Tag = "";
            this.PriceAz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PriceAz.ValidationCheck = ALSARIA.Controls.ValidationStates.IsDecimal;
            this.PriceAz.WaterMark = "";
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
            // PriceEla
            // 
            this.PriceEla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PriceEla.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.PriceEla.HelpIndex = null;
            this.PriceEla.Location = new System.Drawing.Point(3, 3);
            this.PriceEla.MaxLength = 100;
            this.PriceEla.Multiline = true;
            this.PriceEla.Name = "PriceEla";
            this.PriceEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PriceEla.Size = new System.Drawing.Size(180, 26);
            this.PriceEla.TabIndex = 5;
            this.PriceEla.Tag = "";
            this.PriceEla.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PriceEla.ValidationCheck = ALSARIA.Controls.ValidationStates.IsDecimal;
            this.PriceEla.WaterMark = "";
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 3;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.ucGroohAshkhas, 0, 0);
            this.tlpMain.Controls.Add(this.grpPriceRange, 0, 1);
            this.tlpMain.Controls.Add(this.grpScore, 0, 2);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 4;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Size = new System.Drawing.Size(483, 160);
            this.tlpMain.TabIndex = 4;
            // 
            // ucGroohAshkhas
            // 
            this.ucGroohAshkhas.btnText = "";
            this.ucGroohAshkhas.ChangedGroohAshkhas = false;
            this.tlpMain.SetColumnSpan(this.ucGroohAshkhas, 3);
            this.ucGroohAshkhas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGroohAshkhas.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGroohAshkhas.LabelText = "";
            this.ucGroohAshkhas.lblText = "";
            this.ucGroohAshkhas.Location = new System.Drawing.Point(3, 3);
            this.ucGroohAshkhas.lstColumnsSize = new int[] { 120, 100, 50 };
            this.ucGroohAshkhas.MyGroohAshkhas = null;
            this.ucGroohAshkhas.Name = "ucGroohAshkhas";
            this.ucGroohAshkhas.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGroohAshkhas.Size = new System.Drawing.Size(477, 26);
            this.ucGroohAshkhas.TabIndex = 44;
            this.ucGroohAshkhas.txtText = "";
            this.ucGroohAshkhas.txtWaterMarkText = "";
            // 
            // frmSaleScoringAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 192);
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmSaleScoringAdd";
            this.Text = "";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmHesabAdd_KeyDown);
            this.grpScore.ResumeLayout(false);
            this.tlpScore.ResumeLayout(false);
            this.tlpScore.PerformLayout();
            this.grpPriceRange.ResumeLayout(false);
            this.tlpPriceRange.ResumeLayout(false);
            this.tlpPriceRange.PerformLayout();
            this.tlpMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.GroupBox grpScore;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.GroupBox grpPriceRange;
        private System.Windows.Forms.TableLayoutPanel tlpPriceRange;
        private System.Windows.Forms.Label lblPriceAz;
        private ALSARIA.Controls.sTextBox PriceAz;
        private System.Windows.Forms.Label lblPriceEla;
        private ALSARIA.Controls.sTextBox PriceEla;
        private System.Windows.Forms.TableLayoutPanel tlpScore;
        private System.Windows.Forms.Label lblTarikh;
        private ALSARIA.Controls.sTextBox Tarikh;
        private System.Windows.Forms.Label lblPrice;
        private ALSARIA.Controls.sTextBox Price;
        private ALSARIA.UserControls.ucGroohAshkhasProperty ucGroohAshkhas;
        private System.Windows.Forms.Label lblPercent;
        private ALSARIA.Controls.sTextBox Percent;
    }
}
