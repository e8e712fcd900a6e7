using System;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.GeneralAccounting
{
    public partial class frmUsageTypeAdd : frmBaseNew
    {
        private System.ComponentModel.IContainer components = null;

        private ucToolbarProperty ucToolbarProperty1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblName;
        private ucAutoCodeProperty ucAutoCode1;
        private sTextBox txtTitle;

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
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.txtTitle = new sTextBox();
            this.ucAutoCode1 = new ucAutoCodeProperty();
            this.lblName = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new Point(0, 67);
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new Size(563, 31);
            this.ucToolbarProperty1.TabIndex = 40;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtTitle, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCode1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(563, 67);
            this.tableLayoutPanel1.TabIndex = 41;
            // 
            // txtTitle
            // 
            this.txtTitle.Dock = DockStyle.Fill;
            this.txtTitle.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtTitle.HelpIndex = null;
            this.txtTitle.Location = new Point(3, 35);
            this.txtTitle.MaxLength = 200;
            this.txtTitle.Multiline = true;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.RightToLeft = RightToLeft.Yes;
            this.txtTitle.Size = new Size(427, 26);
            this.txtTitle.TabIndex = 24;
            this.txtTitle.Tag = "ت";
            this.txtTitle.WaterMark = ">>جدید<<";
            // 
            // ucAutoCode1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucAutoCode1, 2);
            this.ucAutoCode1.Dock = DockStyle.Fill;
            this.ucAutoCode1.LabelText = "کد نوع کاربری:";
            this.ucAutoCode1.Location = new Point(3, 3);
            this.ucAutoCode1.lstColumnsSize = new int[] { 130, 100, 70 };
            this.ucAutoCode1.Name = "ucAutoCode1";
            this.ucAutoCode1.RightToLeft = RightToLeft.Yes;
            this.ucAutoCode1.Size = new Size(557, 26);
            this.ucAutoCode1.TabIndex = 23;
            this.ucAutoCode1.txtText = "";
            this.ucAutoCode1.txtWaterMarkText = ">>جدید<<";
            // 
            // lblName
            // 
            this.lblName.Dock = DockStyle.Fill;
            this.lblName.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblName.Location = new Point(436, 32);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(124, 32);
            this.lblName.TabIndex = 22;
            this.lblName.Tag = "Empty";
            this.lblName.Text = "نام کاربری:";
            this.lblName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frmUsageTypeAdd
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(563, 98);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmUsageTypeAdd";
            this.Text = "نوع کاربری ";
            this.Load += new EventHandler(this.FrmUsageTypeAddLoad);
            this.KeyDown += new KeyEventHandler(this.frmUsageTypeAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
