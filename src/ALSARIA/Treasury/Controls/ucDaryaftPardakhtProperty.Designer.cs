using System;

namespace ALSARIA.Treasury.Controls
{
    partial class ucDaryaftPardakhtProperty
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDaryaftPardakhtProperty));
            this.tbl = new System.Windows.Forms.TableLayoutPanel();
            this.btnSearch = new ALSARIA.Controls.sButton();
            this.LabelName = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtCode = new ALSARIA.Controls.sTextBox();
            this.ucFinance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.tbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl
            // 
            this.tbl.ColumnCount = 5;
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Controls.Add(this.btnSearch, 2, 0);
            this.tbl.Controls.Add(this.LabelName, 0, 0);
            this.tbl.Controls.Add(this.lblName, 0, 1);
            this.tbl.Controls.Add(this.txtCode, 1, 0);
            this.tbl.Controls.Add(this.ucFinance_CycleProperty1, 3, 0);
            this.tbl.Controls.Add(this.ucOrganizationProperty1, 4, 0);
            this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl.Location = new System.Drawing.Point(0, 0);
            this.tbl.Margin = new System.Windows.Forms.Padding(0);
            this.tbl.Name = "tbl";
            this.tbl.RowCount = 3;
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.Size = new System.Drawing.Size(422, 56);
            this.tbl.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(168, 1);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(1);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(53, 26);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.TabStop = false;
            this.btnSearch.Tag = "Hotkey:Space[[c]]";
            this.btnSearch.Text = "انتخاب";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.ThemeIconID = "311";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // LabelName
            // 
            this.LabelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelName.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LabelName.Location = new System.Drawing.Point(322, 0);
            this.LabelName.Margin = new System.Windows.Forms.Padding(0);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(100, 28);
            this.LabelName.TabIndex = 6;
            this.LabelName.Tag = "ReadOnly";
            this.LabelName.Text = "--";
            this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.AutoSize = true;
            this.tbl.SetColumnSpan(this.lblName, 5);
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Font = new System.Drawing.Font("B Mitra", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblName.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblName.Image = ((System.Drawing.Image)(resources.GetObject("lblName.Image")));
            this.lblName.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblName.Location = new System.Drawing.Point(0, 28);
            this.lblName.Margin = new System.Windows.Forms.Padding(0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(422, 28);
            this.lblName.TabIndex = 4;
            this.lblName.Tag = "ReadOnly";
            this.lblName.Text = "--";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCode
            // 
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCode.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCode.HelpIndex = null;
            this.txtCode.Location = new System.Drawing.Point(223, 1);
            this.txtCode.Margin = new System.Windows.Forms.Padding(1);
            this.txtCode.MaxLength = 15;
            this.txtCode.Multiline = true;
            this.txtCode.Name = "txtCode";
            this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCode.Size = new System.Drawing.Size(98, 26);
            this.txtCode.TabIndex = 1;
            this.txtCode.Tag = "IntValue";
            this.txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Required;
            this.txtCode.WaterMark = "کد";
            this.txtCode.SearchFor += new ALSARIA.Controls.sTextBox.delSearchFor(this.txtCode_SearchFor);
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sTextBox2_KeyDown);
            this.txtCode.Leave += new System.EventHandler(this.sTextBox2_Leave);
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_CycleProperty1.LableText = "سال";
            this.ucFinance_CycleProperty1.Location = new System.Drawing.Point(108, 1);
            this.ucFinance_CycleProperty1.lstColumnsSize = new int[] {
        0};
            this.ucFinance_CycleProperty1.Margin = new System.Windows.Forms.Padding(1);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new System.Drawing.Size(58, 26);
            this.ucFinance_CycleProperty1.TabIndex = 7;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganizationProperty1.LableText = "وحد جاری";
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(1, 1);
            this.ucOrganizationProperty1.lstColumnsSize = new int[] {
        0};
            this.ucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(1);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(105, 26);
            this.ucOrganizationProperty1.TabIndex = 8;
            // 
            // ucDaryaftPardakhtProperty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tbl);
            this.Name = "ucDaryaftPardakhtProperty";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(422, 56);
            this.tbl.ResumeLayout(false);
            this.tbl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label lblName;
        public ALSARIA.Controls.sTextBox txtCode;
        public System.Windows.Forms.Label LabelName;
        public ALSARIA.Controls.sButton btnSearch;
        public System.Windows.Forms.TableLayoutPanel tbl;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_CycleProperty1;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationProperty1;
    }
}
