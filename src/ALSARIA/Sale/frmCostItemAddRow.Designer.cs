namespace ALSARIA.Sale
{
    partial class frmCostItemAddRow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCostItemAddRow));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtMablaghBedeh = new ALSARIA.Controls.sTextBox();
            this.ucTafsiliProperty1 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.lblMablagh = new System.Windows.Forms.Label();
            this.ucToolbar1 = new ALSARIA.UserControls.ucToolbarProperty();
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
            this.groupBox1.Size = new System.Drawing.Size(473, 89);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اطلاعات";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtMablaghBedeh, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblMablagh, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(467, 67);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtMablaghBedeh
            // 
            this.txtMablaghBedeh.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtMablaghBedeh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMablaghBedeh.HelpIndex = null;
            this.txtMablaghBedeh.Location = new System.Drawing.Point(228, 35);
            this.txtMablaghBedeh.MaxLength = 19;
            this.txtMablaghBedeh.Multiline = true;
            this.txtMablaghBedeh.Name = "txtMablaghBedeh";
            this.txtMablaghBedeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablaghBedeh.Size = new System.Drawing.Size(146, 26);
            this.txtMablaghBedeh.TabIndex = 2;
            this.txtMablaghBedeh.Tag = "Mablagh";
            this.txtMablaghBedeh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablaghBedeh.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtMablaghBedeh.WaterMark = "";
            // 
            // ucTafsiliProperty1
            // 
            this.ucTafsiliProperty1.btnText = "...";
            this.ucTafsiliProperty1.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsiliProperty1, 2);
            this.ucTafsiliProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliProperty1.LabelText = "حساب تفصیلی";
            this.ucTafsiliProperty1.lblText = "";
            this.ucTafsiliProperty1.Location = new System.Drawing.Point(3, 3);
            this.ucTafsiliProperty1.lstColumnsSize = new int[] { 90, 100, 50 };
            this.ucTafsiliProperty1.MyBankAccount = null;
            this.ucTafsiliProperty1.MyCompany = null;
            this.ucTafsiliProperty1.MyCost = null;
            this.ucTafsiliProperty1.MyPeople = null;
            this.ucTafsiliProperty1.MySandoogh = null;
            this.ucTafsiliProperty1.MyService = null;
            this.ucTafsiliProperty1.MyTafsili = null;
            this.ucTafsiliProperty1.Name = "ucTafsiliProperty1";
            this.ucTafsiliProperty1.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.All;
            this.ucTafsiliProperty1.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.All;
            this.ucTafsiliProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliProperty1.Size = new System.Drawing.Size(461, 26);
            this.ucTafsiliProperty1.TabIndex = 0;
            this.ucTafsiliProperty1.txtText = "";
            this.ucTafsiliProperty1.txtWaterMarkText = "کد یا عنوان حساب";
            // 
            // lblMablagh
            // 
            this.lblMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMablagh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMablagh.Image = ((System.Drawing.Image)(resources.GetObject("lblMablagh.Image")));
            this.lblMablagh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMablagh.Location = new System.Drawing.Point(380, 32);
            this.lblMablagh.Name = "lblMablagh";
            this.lblMablagh.Size = new System.Drawing.Size(84, 32);
            this.lblMablagh.TabIndex = 9;
            this.lblMablagh.Tag = "lblMablagh";
            this.lblMablagh.Text = "مبلغ";
            this.lblMablagh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucToolbar1
            // 
            this.ucToolbar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar1.Location = new System.Drawing.Point(0, 89);
            this.ucToolbar1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar1.Name = "ucToolbar1";
            this.ucToolbar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar1.Size = new System.Drawing.Size(473, 34);
            this.ucToolbar1.TabIndex = 41;
            // 
            // frmCostItemAddRow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 123);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ucToolbar1);
            this.Name = "frmCostItemAddRow";
            this.Text = "frmCostItemAddRow";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCostItemAddRow_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sTextBox txtMablaghBedeh;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliProperty1;
        private System.Windows.Forms.Label lblMablagh;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar1;
    }
}
