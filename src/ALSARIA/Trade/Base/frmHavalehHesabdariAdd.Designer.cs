namespace ALSARIA.Trade.Base {
    partial class frmHavalehHesabdariAdd {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHavalehHesabdariAdd));
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTafsiliProperty = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucDateCheckDate = new ALSARIA.UserControls.ucDate();
            this.label8 = new System.Windows.Forms.Label();
            this.xLabel10 = new System.Windows.Forms.Label();
            this.txtMablagh = new ALSARIA.Controls.sTextBox();
            this.txtSharh = new ALSARIA.Controls.sTextBox();
            this.xLabel4 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("B Compset", 9F);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 194);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(401, 34);
            this.ucToolbarProperty1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliProperty, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucDateCheckDate, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.xLabel10, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtMablagh, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtSharh, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.xLabel4, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(401, 194);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucTafsiliProperty
            // 
            this.ucTafsiliProperty.btnText = "...";
            this.ucTafsiliProperty.Changed = false;
            this.ucTafsiliProperty.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsiliProperty, 2);
            this.ucTafsiliProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliProperty.Font = new System.Drawing.Font("B Compset", 9F);
            this.ucTafsiliProperty.LabelText = "حساب تفصيلي:";
            this.ucTafsiliProperty.lblText = "";
            this.ucTafsiliProperty.Location = new System.Drawing.Point(3, 35);
            this.ucTafsiliProperty.lstColumnsSize = new int[] {
        120,
        100,
        50};
            this.ucTafsiliProperty.MyBankAccount = null;
            this.ucTafsiliProperty.MyCompany = null;
            this.ucTafsiliProperty.MyCost = null;
            this.ucTafsiliProperty.MyPeople = null;
            this.ucTafsiliProperty.MySandoogh = null;
            this.ucTafsiliProperty.MyService = null;
            this.ucTafsiliProperty.MyTafsili = null;
            this.ucTafsiliProperty.Name = "ucTafsiliProperty";
            this.ucTafsiliProperty.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsiliProperty.NoeHesabTafsiliList")));
            this.ucTafsiliProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliProperty.Size = new System.Drawing.Size(395, 26);
            this.ucTafsiliProperty.TabIndex = 1;
            this.ucTafsiliProperty.txtText = "";
            this.ucTafsiliProperty.txtWaterMarkText = " تفصیلی مربوطه را انتخاب کنید";
            // 
            // ucDateCheckDate
            // 
            this.ucDateCheckDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDateCheckDate.Changed = false;
            this.ucDateCheckDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDateCheckDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucDateCheckDate.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))); ;
            this.ucDateCheckDate.Font = new System.Drawing.Font("B Compset", 11.25F);
            this.ucDateCheckDate.Location = new System.Drawing.Point(104, 3);
            this.ucDateCheckDate.Name = "ucDateCheckDate";
            this.ucDateCheckDate.Padding = new System.Windows.Forms.Padding(1);
            this.ucDateCheckDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDateCheckDate.Size = new System.Drawing.Size(174, 26);
            this.ucDateCheckDate.TabIndex = 0;
            this.ucDateCheckDate.Tag = "FFFF";
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("B Compset", 11.25F);
            this.label8.Location = new System.Drawing.Point(284, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(114, 32);
            this.label8.TabIndex = 47;
            this.label8.Tag = "R";
            this.label8.Text = "مبلغ:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xLabel10
            // 
            this.xLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xLabel10.Font = new System.Drawing.Font("B Compset", 11.25F);
            this.xLabel10.Location = new System.Drawing.Point(284, 96);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(114, 98);
            this.xLabel10.TabIndex = 47;
            this.xLabel10.Tag = "R";
            this.xLabel10.Text = "شرح دريافت پرداخت:";
            this.xLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMablagh
            // 
            this.txtMablagh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMablagh.Font = new System.Drawing.Font("B Compset", 11.25F);
            this.txtMablagh.HelpIndex = null;
            this.txtMablagh.Location = new System.Drawing.Point(3, 67);
            this.txtMablagh.MaxLength = 15;
            this.txtMablagh.Multiline = true;
            this.txtMablagh.Name = "txtMablagh";
            this.txtMablagh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMablagh.Size = new System.Drawing.Size(275, 26);
            this.txtMablagh.TabIndex = 2;
            this.txtMablagh.Tag = "FFFF";
            this.txtMablagh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMablagh.ValidationCheck = ALSARIA.Controls.ValidationStates.ValidNumeric;
            this.txtMablagh.WaterMark = " مبلغ به ريال";
            // 
            // txtSharh
            // 
            this.txtSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSharh.Font = new System.Drawing.Font("B Compset", 11.25F);
            this.txtSharh.HelpIndex = null;
            this.txtSharh.Location = new System.Drawing.Point(3, 99);
            this.txtSharh.MaxLength = 1000;
            this.txtSharh.Multiline = true;
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSharh.Size = new System.Drawing.Size(275, 92);
            this.txtSharh.TabIndex = 3;
            this.txtSharh.Tag = "FFFF";
            this.txtSharh.WaterMark = "";
            // 
            // xLabel4
            // 
            this.xLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xLabel4.Font = new System.Drawing.Font("B Compset", 11.25F);
            this.xLabel4.Location = new System.Drawing.Point(284, 0);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(114, 32);
            this.xLabel4.TabIndex = 47;
            this.xLabel4.Tag = "R";
            this.xLabel4.Text = "تاريخ:";
            this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmHavalehHesabdariAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 228);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmHavalehHesabdariAdd";
            this.Text = "ثبت حواله حسابداري";
            this.Load += new System.EventHandler(this.frmHavalehHesabdariAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmHavalehHesabdariAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.Label xLabel4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label xLabel10;
        private ALSARIA.Controls.sTextBox txtMablagh;
        private ALSARIA.Controls.sTextBox txtSharh;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsiliProperty;
        private ALSARIA.UserControls.ucDate ucDateCheckDate;
    }
}
