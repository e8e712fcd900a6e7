// The layout of frmMoinAdd (written with it from its caller frmMoinView): kol, code, title and description rows
// above the toolbar, in the style of the other add dialogs.
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.Coding.FinancialCoding
{
    public partial class frmMoinAdd
    {
        private System.ComponentModel.IContainer components = null;

        private ucToolbarProperty ucToolbarProperty1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblKol;
        private Label lblCode;
        private Label lblTitle;
        private Label lblDescription;
        private sComboBox cmbKol;
        private sTextBox txtCode;
        private sTextBox txtTitle;
        private sTextBox txtDescription;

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
            this.lblKol = new Label();
            this.lblCode = new Label();
            this.lblTitle = new Label();
            this.lblDescription = new Label();
            this.cmbKol = new sComboBox();
            this.txtCode = new sTextBox();
            this.txtTitle = new sTextBox();
            this.txtDescription = new sTextBox();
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
            this.tableLayoutPanel1.Controls.Add(this.lblKol, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbKol, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCode, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCode, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTitle, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtTitle, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 3);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new Size(463, 130);
            this.tableLayoutPanel1.TabIndex = 41;
            // 
            // labels
            // 
            this.lblKol.Dock = DockStyle.Fill;
            this.lblKol.Name = "lblKol";
            this.lblKol.Text = "حساب کل:";
            this.lblKol.TextAlign = ContentAlignment.MiddleRight;
            this.lblCode.Dock = DockStyle.Fill;
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "کد:";
            this.lblCode.TextAlign = ContentAlignment.MiddleRight;
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "عنوان:";
            this.lblTitle.TextAlign = ContentAlignment.MiddleRight;
            this.lblDescription.Dock = DockStyle.Fill;
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "توضیحات:";
            this.lblDescription.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbKol
            // 
            this.cmbKol.Dock = DockStyle.Fill;
            this.cmbKol.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbKol.Name = "cmbKol";
            this.cmbKol.RightToLeft = RightToLeft.Yes;
            this.cmbKol.TabIndex = 1;
            // 
            // txtCode
            // 
            this.txtCode.Dock = DockStyle.Fill;
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.RightToLeft = RightToLeft.Yes;
            this.txtCode.TabIndex = 2;
            // 
            // txtTitle
            // 
            this.txtTitle.Dock = DockStyle.Fill;
            this.txtTitle.MaxLength = 200;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.RightToLeft = RightToLeft.Yes;
            this.txtTitle.TabIndex = 3;
            // 
            // txtDescription
            // 
            this.txtDescription.Dock = DockStyle.Fill;
            this.txtDescription.MaxLength = 500;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = RightToLeft.Yes;
            this.txtDescription.TabIndex = 4;
            // 
            // frmMoinAdd
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(463, 161);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmMoinAdd";
            this.Text = "حساب معین";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
