using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.IndustrialAccounting.MahalTolid;
using ALSARIA.Resource;
using System;
using System.Windows.Forms;

namespace ALSARIA.IndustrialAccounting.uc
{
    public partial class ucKargahProperty : ucBase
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

        public TableLayoutPanel tbl;
        public Label lblName;
        public sButton btnSearch;
        public Label LabelName;
        public sTextBox txtCode;

        private void InitializeComponent()
        {
            tbl = new TableLayoutPanel();
            lblName = new Label();
            btnSearch = new sButton();
            LabelName = new Label();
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
            tbl.Controls.Add(lblName, 3, 0);
            tbl.Controls.Add(btnSearch, 2, 0);
            tbl.Controls.Add(LabelName, 0, 0);
            tbl.Controls.Add(txtCode, 1, 0);
            tbl.Dock = DockStyle.Fill;
            tbl.Location = new System.Drawing.Point(0, 0);
            tbl.Margin = new Padding(0);
            tbl.Name = "tbl";
            tbl.RowCount = 1;
            tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tbl.Size = new System.Drawing.Size(416, 28);
            tbl.TabIndex = 3;
            // 
            // lblName
            // 
            lblName.AutoEllipsis = true;
            lblName.AutoSize = true;
            lblName.Dock = DockStyle.Fill;
            lblName.Font = new System.Drawing.Font("B Mitra", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            lblName.ForeColor = System.Drawing.Color.MediumBlue;
            lblName.Image = Images.Png(ImageType.IconHourglassGray16);
            lblName.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblName.Location = new System.Drawing.Point(0, 0);
            lblName.Margin = new Padding(0);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(161, 28);
            lblName.TabIndex = 7;
            lblName.Tag = "عنوان کارگاه";
            lblName.Text = "--";
            lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSearch
            // 
            btnSearch.Dock = DockStyle.Fill;
            btnSearch.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnSearch.Image = Images.Png(ImageType.Icon_20);
            btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSearch.Location = new System.Drawing.Point(161, 0);
            btnSearch.Margin = new Padding(0);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(55, 28);
            btnSearch.TabIndex = 2;
            btnSearch.TabStop = false;
            btnSearch.Tag = "جستجوی کارگاه";
            btnSearch.Text = "+";
            btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSearch.ThemeIconID = "1221";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // 
            // LabelName
            // 
            LabelName.Dock = DockStyle.Fill;
            LabelName.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            LabelName.Location = new System.Drawing.Point(316, 0);
            LabelName.Margin = new Padding(0);
            LabelName.Name = "LabelName";
            LabelName.Size = new System.Drawing.Size(100, 28);
            LabelName.TabIndex = 6;
            LabelName.Tag = "دستگاه";
            LabelName.Text = "--";
            LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCode
            // 
            txtCode.Dock = DockStyle.Fill;
            txtCode.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            txtCode.HelpIndex = null;
            txtCode.Location = new System.Drawing.Point(216, 0);
            txtCode.Margin = new Padding(0);
            txtCode.MaxLength = 15;
            txtCode.Multiline = true;
            txtCode.Name = "txtCode";
            txtCode.RightToLeft = RightToLeft.Yes;
            txtCode.Size = new System.Drawing.Size(100, 28);
            txtCode.TabIndex = 1;
            txtCode.Tag = "کد";
            txtCode.TextAlign = HorizontalAlignment.Right;
            txtCode.ValidationCheck = ValidationStates.NotEmpty;
            txtCode.WaterMark = "کد کارگاه";
            txtCode.SearchFor += new sTextBox.delSearchFor(txtCode_SearchFor);
            txtCode.KeyDown += new KeyEventHandler(ucKargahProperty_KeyDown);
            txtCode.Leave += new EventHandler(txtCode_Leave);
            // 
            // ucKargahProperty
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tbl);
            Name = "ucKargahProperty";
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(416, 28);
            tbl.ResumeLayout(false);
            tbl.PerformLayout();
            ResumeLayout(false);
        }
    }
}
