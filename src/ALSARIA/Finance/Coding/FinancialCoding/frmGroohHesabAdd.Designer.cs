// The layout of frmGroohHesabAdd (written with it from its caller frmGroohHesabView): code, title and kind rows
// above the toolbar, in the style of the other add dialogs.
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.Coding.FinancialCoding
{
    public partial class frmGroohHesabAdd
    {
        private System.ComponentModel.IContainer components = null;

        private ucToolbarProperty ucToolbarProperty1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblNoe;
        private Label lblCode;
        private Label lblTitle;
        private sComboBox cmbNoe;
        private sTextBox txtCode;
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
            this.lblNoe = new Label();
            this.lblCode = new Label();
            this.lblTitle = new Label();
            this.cmbNoe = new sComboBox();
            this.txtCode = new sTextBox();
            this.txtTitle = new sTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = DockStyle.Bottom;
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new Size(463, 31);
            this.ucToolbarProperty1.TabIndex = 40;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTitle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtTitle, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblNoe, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbNoe, 1, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new Size(463, 98);
            this.tableLayoutPanel1.TabIndex = 41;
            // 
            // labels
            // 
            this.lblNoe.Dock = DockStyle.Fill;
            this.lblNoe.Name = "lblNoe";
            this.lblNoe.Text = "نوع گروه:";
            this.lblNoe.TextAlign = ContentAlignment.MiddleRight;
            this.lblCode.Dock = DockStyle.Fill;
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "کد:";
            this.lblCode.TextAlign = ContentAlignment.MiddleRight;
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "عنوان:";
            this.lblTitle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbNoe
            // 
            this.cmbNoe.Dock = DockStyle.Fill;
            this.cmbNoe.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbNoe.Name = "cmbNoe";
            this.cmbNoe.RightToLeft = RightToLeft.Yes;
            this.cmbNoe.TabIndex = 4;
            // 
            // txtCode
            // 
            this.txtCode.Dock = DockStyle.Fill;
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.RightToLeft = RightToLeft.Yes;
            this.txtCode.TabIndex = 1;
            // 
            // txtTitle
            // 
            this.txtTitle.Dock = DockStyle.Fill;
            this.txtTitle.MaxLength = 200;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.RightToLeft = RightToLeft.Yes;
            this.txtTitle.TabIndex = 2;
            // 
            // frmGroohHesabAdd
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(463, 129);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmGroohHesabAdd";
            this.Text = "گروه حساب";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
