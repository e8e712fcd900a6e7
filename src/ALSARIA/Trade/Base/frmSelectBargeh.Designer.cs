namespace ALSARIA.Trade.Base
{
    partial class frmSelectBargeh
    {
       
        private System.ComponentModel.IContainer components = null;
      
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private ucBargehProperty ucBargehProperty1;
                 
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucBargehProperty1 = new ALSARIA.Trade.Base.ucBargehProperty();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(557, 91);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "انتخاب بارگه";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucBargehProperty1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(551, 69);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucBargehProperty1
            // 
            this.ucBargehProperty1.btnText = "تکمیل";
            this.ucBargehProperty1.ChangedBargeh = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucBargehProperty1, 2);
            this.ucBargehProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBargehProperty1.ID = 0;
            this.ucBargehProperty1.LabelText = "کد یا شماره پیش فاکتور :";
            this.ucBargehProperty1.lblText = "";
            this.ucBargehProperty1.Location = new System.Drawing.Point(3, 3);
            this.ucBargehProperty1.lstColumnsSize = new int[] { 160, 100, 50 };
            this.ucBargehProperty1.MyBargeh = null;
            this.ucBargehProperty1.Name = "ucBargehProperty1";
            this.ucBargehProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucBargehProperty1.Size = new System.Drawing.Size(545, 58);
            this.ucBargehProperty1.TabIndex = 1;
            this.ucBargehProperty1.txtText = "";
            this.ucBargehProperty1.txtWaterMarkText = "متن را وارد کنید";
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 91);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(557, 32);
            this.ucToolbarProperty1.TabIndex = 40;
            // 
            // frmSelectBargeh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 123);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmSelectBargeh";
            this.Text = "انتخاب بارگه";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTajHir_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
      
      
        #endregion
    }
}
