namespace ALSARIA.Sale.FactorForoosh
{
    partial class frmDiscountCouponAdd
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
            this.toolbarProperty = new ALSARIA.UserControls.ucToolbarProperty();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lucTafsiliComboProperty = new ALSARIA.UserControls.ucTafsiliComboProperty();
            this.lblMablaghTakhfif = new System.Windows.Forms.Label();
            this.txtMablaghTakhfif = new ALSARIA.Controls.sTextBox();
            this.ucPopularityCouponProperty = new ALSARIA.UserControls.ucPopularityCouponProperty();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolbarProperty
            // 
            this.toolbarProperty.Changed = false;
            this.toolbarProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolbarProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolbarProperty.Location = new System.Drawing.Point(0, 119);
            this.toolbarProperty.Margin = new System.Windows.Forms.Padding(0);
            this.toolbarProperty.Name = "toolbarProperty";
            this.toolbarProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbarProperty.Size = new System.Drawing.Size(444, 32);
            this.toolbarProperty.TabIndex = 41;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(444, 119);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشخصات";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lucTafsiliComboProperty, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblMablaghTakhfif, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtMablaghTakhfif, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucPopularityCouponProperty, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(438, 97);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lucTafsiliComboProperty
            // 
            this.lucTafsiliComboProperty.AddBlankRow = false;
            this.lucTafsiliComboProperty.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.lucTafsiliComboProperty, 2);
            this.lucTafsiliComboProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lucTafsiliComboProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lucTafsiliComboProperty.LabelText = "بانک";
            this.lucTafsiliComboProperty.Location = new System.Drawing.Point(4, 67);
            this.lucTafsiliComboProperty.lstColumnsSize = new int[] { 130 };
            this.lucTafsiliComboProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lucTafsiliComboProperty.Name = "lucTafsiliComboProperty";
            this.lucTafsiliComboProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lucTafsiliComboProperty.SelectedValue = 0L;
            this.lucTafsiliComboProperty.Size = new System.Drawing.Size(430, 26);
            this.lucTafsiliComboProperty.TabIndex = 6;
            // 
            // lblMablaghTakhfif
            // 
            this.lblMablaghTakhfif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablaghTakhfif.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMablaghTakhfif.Location = new System.Drawing.Point(311, 32);
            this.lblMablaghTakhfif.Name = "lblMablaghTakhfif";
            this.lblMablaghTakhfif.Size = new System.Drawing.Size(124, 32);
            this.lblMablaghTakhfif.TabIndex = 5;
            this.lblMablaghTakhfif.Tag = "lbl";
            this.lblMablaghTakhfif.Text = "مبلغ تخفیف";
            this.lblMablaghTakhfif.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMablaghTakhfif
            // 
            this.txtMablaghTakhfif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMablaghTakhfif.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMablaghTakhfif.HelpIndex = null;
            this.txtMablaghTakhfif.Location = new System.Drawing.Point(3, 35);
            this.txtMablaghTakhfif.Multiline = true;
            this.txtMablaghTakhfif.Name = "txtMablaghTakhfif";
            this.txtMablaghTakhfif.ReadOnly = true;
            this.txtMablaghTakhfif.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablaghTakhfif.Size = new System.Drawing.Size(302, 26);
            this.txtMablaghTakhfif.TabIndex = 4;
            this.txtMablaghTakhfif.Tag = "txt";
            this.txtMablaghTakhfif.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablaghTakhfif.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtMablaghTakhfif.WaterMark = "مبلغ";
            // 
            // ucPopularityCouponProperty
            // 
            this.ucPopularityCouponProperty.btnText = "...";
            this.ucPopularityCouponProperty.Changed = false;
            this.ucPopularityCouponProperty.ChangedPopularityCoupon = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucPopularityCouponProperty, 2);
            this.ucPopularityCouponProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPopularityCouponProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucPopularityCouponProperty.LabelText = "کد کوپن";
            this.ucPopularityCouponProperty.lblText = "";
            this.ucPopularityCouponProperty.Location = new System.Drawing.Point(3, 3);
            this.ucPopularityCouponProperty.lstColumnsSize = new int[] { 130, 200, 50 };
            this.ucPopularityCouponProperty.MyPopularityCoupon = null;
            this.ucPopularityCouponProperty.Name = "ucPopularityCouponProperty";
            this.ucPopularityCouponProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucPopularityCouponProperty.Size = new System.Drawing.Size(432, 26);
            this.ucPopularityCouponProperty.TabIndex = 7;
            this.ucPopularityCouponProperty.txtText = "";
            this.ucPopularityCouponProperty.txtWaterMarkText = "کد";
            this.ucPopularityCouponProperty.PopularityCouponChanged += new ALSARIA.UserControls.ucPopularityCouponProperty.delPopularityCouponChanged(this.ucPopularityCouponProperty_PopularityCouponChanged);
            // 
            // frmDiscountCouponAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 151);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolbarProperty);
            this.MinimumSize = new System.Drawing.Size(460, 190);
            this.Name = "frmDiscountCouponAdd";
            this.Text = "تخفیف";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDiscountCouponAdd_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ALSARIA.UserControls.ucToolbarProperty toolbarProperty;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblMablaghTakhfif;
        private ALSARIA.Controls.sTextBox txtMablaghTakhfif;
        private ALSARIA.UserControls.ucTafsiliComboProperty lucTafsiliComboProperty;
        private ALSARIA.UserControls.ucPopularityCouponProperty ucPopularityCouponProperty;
    }
}
