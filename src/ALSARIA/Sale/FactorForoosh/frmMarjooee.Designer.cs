namespace ALSARIA.Sale.FactorForoosh
{
    partial class frmMarjooee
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lgtActions = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucForooshProperty_cntrl = new ALSARIA.Sale.Controls.ucForooshProperty();
            this.txtDailyFactorNumber = new ALSARIA.Controls.sTextBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.groupBox1.Size = new System.Drawing.Size(473, 91);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشخصات";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtDailyFactorNumber, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucForooshProperty_cntrl, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(467, 69);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lgtActions
            // 
            this.lgtActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lgtActions.Location = new System.Drawing.Point(0, 91);
            this.lgtActions.Margin = new System.Windows.Forms.Padding(0);
            this.lgtActions.Name = "lgtActions";
            this.lgtActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lgtActions.Size = new System.Drawing.Size(473, 32);
            this.lgtActions.TabIndex = 40;
            // 
            // ucForooshProperty_cntrl
            // 
            this.ucForooshProperty_cntrl.btnText = "...";
            this.ucForooshProperty_cntrl.ChangedForoosh = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucForooshProperty_cntrl, 2);
            this.ucForooshProperty_cntrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucForooshProperty_cntrl.Enabled = false;
            this.ucForooshProperty_cntrl.ID = 0;
            this.ucForooshProperty_cntrl.LabelText = "فاکتور";
            this.ucForooshProperty_cntrl.lblText = "";
            this.ucForooshProperty_cntrl.Location = new System.Drawing.Point(3, 35);
            this.ucForooshProperty_cntrl.lstColumnsSize = new int[] {
        118,
        100,
        50};
            this.ucForooshProperty_cntrl.MyForoosh = null;
            this.ucForooshProperty_cntrl.Name = "ucForooshProperty_cntrl";
            this.ucForooshProperty_cntrl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucForooshProperty_cntrl.Size = new System.Drawing.Size(461, 26);
            this.ucForooshProperty_cntrl.TabIndex = 1;
            this.ucForooshProperty_cntrl.txtText = "";
            this.ucForooshProperty_cntrl.txtWaterMarkText = "کد";
            // 
            // txtDailyFactorNumber
            // 
            this.txtDailyFactorNumber.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDailyFactorNumber.HelpIndex = null;
            this.txtDailyFactorNumber.Location = new System.Drawing.Point(250, 3);
            this.txtDailyFactorNumber.Multiline = true;
            this.txtDailyFactorNumber.Name = "txtDailyFactorNumber";
            this.txtDailyFactorNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDailyFactorNumber.Size = new System.Drawing.Size(94, 26);
            this.txtDailyFactorNumber.TabIndex = 4;
            this.txtDailyFactorNumber.Tag = "DailyNumber";
            this.txtDailyFactorNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDailyFactorNumber.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtDailyFactorNumber.WaterMark = "شماره";
            this.txtDailyFactorNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDailyFactorNumber_KeyDown);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(350, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 32);
            this.label1.TabIndex = 5;
            this.label1.Tag = "Label";
            this.label1.Text = "شماره روزانه فاکتور:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmMarjooee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 123);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lgtActions);
            this.Name = "frmMarjooee";
            this.Text = "فرم";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.splitContainer1_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucToolbarProperty lgtActions;
        private ALSARIA.Controls.sTextBox txtDailyFactorNumber;
        private ALSARIA.Sale.Controls.ucForooshProperty ucForooshProperty_cntrl;
        private System.Windows.Forms.Label label1;
    }
}
