using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;

namespace ALSARIA.UserControls
{
    partial class ucMoinProperty
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucMoinProperty));
            tbl = new TableLayoutPanel();
            btnSearch = new sButton();
            LabelName = new Label();
            lblName = new Label();
            txtCode = new sTextBox();
            tbl.SuspendLayout();
            SuspendLayout();
            // 
            // tbl
            // 
            tbl.ColumnCount = 4;
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tbl.Controls.Add(btnSearch, 2, 0);
            tbl.Controls.Add(LabelName, 0, 0);
            tbl.Controls.Add(lblName, 3, 0);
            tbl.Controls.Add(txtCode, 1, 0);
            tbl.Dock = DockStyle.Fill;
            tbl.Location = new Point(0, 0);
            tbl.Margin = new Padding(0);
            tbl.Name = "tbl";
            tbl.RowCount = 1;
            tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tbl.Size = new Size(310, 28);
            tbl.TabIndex = 2;
            // 
            // btnSearch
            // 
            btnSearch.Dock = DockStyle.Fill;
            btnSearch.Font = new Font(SystemFonts.DefaultFont.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            btnSearch.Image = (Image)resources.GetObject("btnSearch.Image");
            btnSearch.ImageAlign = ContentAlignment.MiddleLeft;
            btnSearch.Location = new Point(55, 0);
            btnSearch.Margin = new Padding(0);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(55, 28);
            btnSearch.TabIndex = 2;
            btnSearch.TabStop = false;
            btnSearch.TextAlign = ContentAlignment.MiddleCenter;
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            // 
            // LabelName
            // 
            LabelName.Dock = DockStyle.Fill;
            LabelName.Font = new Font(SystemFonts.DefaultFont.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            LabelName.Location = new Point(210, 0);
            LabelName.Margin = new Padding(0);
            LabelName.Name = "LabelName";
            LabelName.Size = new Size(100, 28);
            LabelName.TabIndex = 6;
            LabelName.Text = "نام معین";
            LabelName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblName
            // 
            lblName.AutoEllipsis = true;
            lblName.Dock = DockStyle.Fill;
            lblName.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point);
            lblName.ForeColor = Color.MediumBlue;
            lblName.Image = (Image)resources.GetObject("lblName.Image");
            lblName.ImageAlign = ContentAlignment.MiddleCenter;
            lblName.Location = new Point(0, 0);
            lblName.Margin = new Padding(0);
            lblName.Name = "lblName";
            lblName.Size = new Size(55, 28);
            lblName.TabIndex = 4;
            lblName.Text = "نام معین";
            lblName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtCode
            // 
            txtCode.Dock = DockStyle.Fill;
            txtCode.Font = new Font(SystemFonts.DefaultFont.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtCode.HelpIndex = null;
            txtCode.Location = new Point(110, 0);
            txtCode.Margin = new Padding(0);
            txtCode.MaxLength = 15;
            txtCode.Multiline = true;
            txtCode.Name = "txtCode";
            txtCode.RightToLeft = RightToLeft.Yes;
            txtCode.Size = new Size(100, 28);
            txtCode.TabIndex = 1;
            txtCode.TextAlign = HorizontalAlignment.Right;
            txtCode.ValidationCheck = ValidationStates.Numeric;
            txtCode.SearchFor += new sTextBox.delSearchFor(txtCode_SearchFor);
            txtCode.KeyDown += new KeyEventHandler(ucMoinProperty_KeyDown);
            txtCode.Leave += new System.EventHandler(txtName_Leave);
            // 
            // ucMoinProperty
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(tbl);
            Name = "ucMoinProperty";
            Size = new Size(310, 28);
            tbl.ResumeLayout(false);
            tbl.PerformLayout();
            ResumeLayout(false);
        }

        public TableLayoutPanel tbl;
        public sButton btnSearch;
        public Label LabelName;
        public Label lblName;
        public sTextBox txtCode;
    }
}
