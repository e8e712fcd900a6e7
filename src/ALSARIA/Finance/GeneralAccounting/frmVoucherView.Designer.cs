using System.Windows.Forms;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.GeneralAccounting
{
    partial class frmVoucherView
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
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grGroupBox1 = new System.Windows.Forms.GroupBox();
            tblGroupBox = new System.Windows.Forms.TableLayoutPanel();
            this.ucFinance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucMarjaAkhzSanadProperty1 = new ALSARIA.UserControls.ucMarjaAkhzSanadProperty();
            this.ucKarbaranProperty1 = new ALSARIA.UserControls.ucKarbaranProperty();
            this.ucVaziatSanadProperty1 = new ALSARIA.UserControls.ucVaziatSanadProperty();
            this.ucNoeSanadProperty1 = new ALSARIA.UserControls.ucNoeSanadProperty();
            tblFilter = new System.Windows.Forms.TableLayoutPanel();
            this.cmbFieldName = new ALSARIA.Controls.sComboBox();
            this.lbl = new System.Windows.Forms.Label();
            this.txtSearch = new ALSARIA.Controls.sTextBox();
            this.ucTarikhAzElaProperty1 = new ALSARIA.UserControls.ucTarikhAzElaProperty();
            this.grid_DG = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbarPropertyUp1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucToolbarPropertyDown1 = new ALSARIA.UserControls.ucToolbarProperty();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grGroupBox1.SuspendLayout();
            tblGroupBox.SuspendLayout();
            tblFilter.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grGroupBox1
            // 
            this.grGroupBox1.Controls.Add(tblGroupBox);
            this.grGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.grGroupBox1.Name = "grGroupBox1";
            this.grGroupBox1.Size = new System.Drawing.Size(833, 149);
            this.grGroupBox1.TabIndex = 14;
            this.grGroupBox1.TabStop = false;
            this.grGroupBox1.Text = "شرایط جستجو";
            // 
            // tblGroupBox
            // 
            tblGroupBox.ColumnCount = 4;
            tblGroupBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            tblGroupBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            tblGroupBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 270F));
            tblGroupBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tblGroupBox.Controls.Add(this.ucFinance_CycleProperty1, 0, 0);
            tblGroupBox.Controls.Add(this.ucOrganizationProperty1, 0, 1);
            tblGroupBox.Controls.Add(this.ucMarjaAkhzSanadProperty1, 2, 0);
            tblGroupBox.Controls.Add(this.ucKarbaranProperty1, 2, 1);
            tblGroupBox.Controls.Add(this.ucVaziatSanadProperty1, 1, 0);
            tblGroupBox.Controls.Add(this.ucNoeSanadProperty1, 1, 1);
            tblGroupBox.Controls.Add(tblFilter, 0, 3);
            tblGroupBox.Controls.Add(this.ucTarikhAzElaProperty1, 0, 2);
            tblGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            tblGroupBox.Location = new System.Drawing.Point(3, 19);
            tblGroupBox.Name = "tblGroupBox";
            tblGroupBox.RowCount = 5;
            tblGroupBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            tblGroupBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            tblGroupBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            tblGroupBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            tblGroupBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tblGroupBox.Size = new System.Drawing.Size(827, 127);
            tblGroupBox.TabIndex = 1;
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.ucFinance_CycleProperty1.Changed = false;
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_CycleProperty1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinance_CycleProperty1.LableText = "سال مالی";
            this.ucFinance_CycleProperty1.Location = new System.Drawing.Point(529, 2);
            this.ucFinance_CycleProperty1.lstColumnsSize = new int[] {
        80};
            this.ucFinance_CycleProperty1.Margin = new System.Windows.Forms.Padding(2);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new System.Drawing.Size(296, 27);
            this.ucFinance_CycleProperty1.TabIndex = 12;
            this.ucFinance_CycleProperty1.SelectedIndexChanged += ucFinance_CycleProperty1_SelectedIndexChanged;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = true;
            this.ucOrganizationProperty1.Changed = false;
            this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganizationProperty1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganizationProperty1.LableText = "سازمان مسئول";
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(529, 33);
            this.ucOrganizationProperty1.lstColumnsSize = new int[] {
        80};
            this.ucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(2);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(296, 27);
            this.ucOrganizationProperty1.TabIndex = 13;
            this.ucOrganizationProperty1.SelectedIndexChanged += ucOrganizationProperty1_SelectedIndexChanged;
            // 
            // ucMarjaAkhzSanadProperty1
            // 
            this.ucMarjaAkhzSanadProperty1.AddBlankRow = true;
            this.ucMarjaAkhzSanadProperty1.Changed = false;
            this.ucMarjaAkhzSanadProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMarjaAkhzSanadProperty1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucMarjaAkhzSanadProperty1.LableText = "مرجع اخذ سند";
            this.ucMarjaAkhzSanadProperty1.Location = new System.Drawing.Point(59, 2);
            this.ucMarjaAkhzSanadProperty1.Margin = new System.Windows.Forms.Padding(2);
            this.ucMarjaAkhzSanadProperty1.Name = "ucMarjaAkhzSanadProperty1";
            this.ucMarjaAkhzSanadProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucMarjaAkhzSanadProperty1.Size = new System.Drawing.Size(266, 27);
            this.ucMarjaAkhzSanadProperty1.TabIndex = 15;
            this.ucMarjaAkhzSanadProperty1.SelectedIndexChanged += ucMarjaAkhzSanadProperty1_SelectedIndexChanged;
            // 
            // ucKarbaranProperty1
            // 
            this.ucKarbaranProperty1.AddBlankRow = true;
            this.ucKarbaranProperty1.Changed = false;
            this.ucKarbaranProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKarbaranProperty1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucKarbaranProperty1.Location = new System.Drawing.Point(59, 33);
            this.ucKarbaranProperty1.Margin = new System.Windows.Forms.Padding(2);
            this.ucKarbaranProperty1.Name = "ucKarbaranProperty1";
            this.ucKarbaranProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKarbaranProperty1.SelectedIndex = -1;
            this.ucKarbaranProperty1.SelectedItem = null;
            this.ucKarbaranProperty1.SelectedText = "";
            this.ucKarbaranProperty1.SelectedValue = 0;
            this.ucKarbaranProperty1.Size = new System.Drawing.Size(266, 27);
            this.ucKarbaranProperty1.TabIndex = 14;
            this.ucKarbaranProperty1.SelectedIndexChanged += ucKarbaranProperty1_SelectedIndexChanged;
            // 
            // ucVaziatSanadProperty1
            // 
            this.ucVaziatSanadProperty1.AddBlankRow = true;
            this.ucVaziatSanadProperty1.Changed = false;
            this.ucVaziatSanadProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucVaziatSanadProperty1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucVaziatSanadProperty1.LableText = "وضعیت سند";
            this.ucVaziatSanadProperty1.Location = new System.Drawing.Point(329, 2);
            this.ucVaziatSanadProperty1.lstColumnsSize = new int[] {
        90};
            this.ucVaziatSanadProperty1.Margin = new System.Windows.Forms.Padding(2);
            this.ucVaziatSanadProperty1.Name = "ucVaziatSanadProperty1";
            this.ucVaziatSanadProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucVaziatSanadProperty1.Size = new System.Drawing.Size(196, 27);
            this.ucVaziatSanadProperty1.TabIndex = 17;
            this.ucVaziatSanadProperty1.SelectedIndexChanged += ucVaziatSanadProperty1_SelectedIndexChanged;
            // 
            // ucNoeSanadProperty1
            // 
            this.ucNoeSanadProperty1.AddBlankRow = true;
            this.ucNoeSanadProperty1.Changed = false;
            this.ucNoeSanadProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucNoeSanadProperty1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucNoeSanadProperty1.LableText = "نوع سند";
            this.ucNoeSanadProperty1.Location = new System.Drawing.Point(329, 33);
            this.ucNoeSanadProperty1.lstColumnsSize = new int[] {
        90};
            this.ucNoeSanadProperty1.Margin = new System.Windows.Forms.Padding(2);
            this.ucNoeSanadProperty1.Name = "ucNoeSanadProperty1";
            this.ucNoeSanadProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucNoeSanadProperty1.Size = new System.Drawing.Size(196, 27);
            this.ucNoeSanadProperty1.TabIndex = 16;
            this.ucNoeSanadProperty1.SelectedIndexChanged += ucNoeSanadProperty1_SelectedIndexChanged;
            // 
            // tblFilter
            // 
            tblFilter.ColumnCount = 3;
            tblGroupBox.SetColumnSpan(tblFilter, 2);
            tblFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tblFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            tblFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblFilter.Controls.Add(this.cmbFieldName, 0, 0);
            tblFilter.Controls.Add(this.lbl, 0, 0);
            tblFilter.Controls.Add(this.txtSearch, 2, 0);
            tblFilter.Location = new System.Drawing.Point(327, 93);
            tblFilter.Margin = new System.Windows.Forms.Padding(0);
            tblFilter.Name = "tblFilter";
            tblFilter.RowCount = 1;
            tblFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tblFilter.Size = new System.Drawing.Size(500, 30);
            tblFilter.TabIndex = 4;
            // 
            // cmbFieldName
            // 
            this.cmbFieldName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbFieldName.DisplayMember = "Entity.Dom_Title";
            this.cmbFieldName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFieldName.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbFieldName.FormattingEnabled = true;
            this.cmbFieldName.Items.AddRange(new object[] {
            "شماره سند",
            "شرح سند"});
            this.cmbFieldName.Location = new System.Drawing.Point(273, 3);
            this.cmbFieldName.Name = "cmbFieldName";
            this.cmbFieldName.Size = new System.Drawing.Size(144, 26);
            this.cmbFieldName.TabIndex = 7;
            this.cmbFieldName.Tag = "1";
            // 
            // lbl
            // 
            this.lbl.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl.Location = new System.Drawing.Point(423, 0);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(74, 30);
            this.lbl.TabIndex = 6;
            this.lbl.Tag = "32";
            this.lbl.Text = "جستجو بر اساس ";
            this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSearch
            // 
            this.txtSearch.DisabledReplacePersianChar = false;
            this.txtSearch.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSearch.HelpIndex = null;
            this.txtSearch.Location = new System.Drawing.Point(3, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(264, 26);
            this.txtSearch.TabIndex = 8;
            this.txtSearch.WaterMark = "جستجو";
            this.txtSearch.TextChanged += txtSearch_TextChanged;
            // 
            // ucTarikhAzElaProperty1
            // 
            this.ucTarikhAzElaProperty1.Changed = false;
            this.ucTarikhAzElaProperty1.ChkChecked = false;
            this.ucTarikhAzElaProperty1.ChkText = "محدودیت بازه زمانی";
            tblGroupBox.SetColumnSpan(this.ucTarikhAzElaProperty1, 2);
            this.ucTarikhAzElaProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTarikhAzElaProperty1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTarikhAzElaProperty1.Location = new System.Drawing.Point(329, 64);
            this.ucTarikhAzElaProperty1.lstColumnsSize = new int[] {
        80,
        0,
        150,
        60,
        150};
            this.ucTarikhAzElaProperty1.Margin = new System.Windows.Forms.Padding(2);
            this.ucTarikhAzElaProperty1.Name = "ucTarikhAzElaProperty1";
            this.ucTarikhAzElaProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikhAzElaProperty1.Size = new System.Drawing.Size(496, 27);
            this.ucTarikhAzElaProperty1.TabIndex = 3;
            // 
            // grid_DG
            // 
            this.grid_DG.Changed = false;
            this.grid_DG.DataSource = null;
            this.grid_DG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_DG.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.grid_DG.Location = new System.Drawing.Point(4, 158);
            this.grid_DG.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grid_DG.Name = "grid_DG";
            this.grid_DG.NextControlForSendingFocuse = null;
            this.grid_DG.PrintSettings = null;
            this.grid_DG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grid_DG.ShowColumnHeader = true;
            this.grid_DG.ShowFilterBar = true;
            this.grid_DG.ShowGroupBox = true;
            this.grid_DG.ShowGroupTotal = true;
            this.grid_DG.ShowLblSelectAll = true;
            this.grid_DG.ShowRowHeader = true;
            this.grid_DG.ShowToolBar = true;
            this.grid_DG.ShowTotalRow = true;
            this.grid_DG.Size = new System.Drawing.Size(831, 378);
            this.grid_DG.TabIndex = 20;
            // 
            // ucToolbarPropertyUp1
            // 
            this.ucToolbarPropertyUp1.Changed = false;
            this.ucToolbarPropertyUp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbarPropertyUp1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarPropertyUp1.Location = new System.Drawing.Point(0, 0);
            this.ucToolbarPropertyUp1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarPropertyUp1.Name = "ucToolbarPropertyUp1";
            this.ucToolbarPropertyUp1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarPropertyUp1.Size = new System.Drawing.Size(839, 34);
            this.ucToolbarPropertyUp1.TabIndex = 43;
            // 
            // ucToolbarPropertyDown1
            // 
            this.ucToolbarPropertyDown1.Changed = false;
            this.ucToolbarPropertyDown1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarPropertyDown1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarPropertyDown1.Location = new System.Drawing.Point(0, 573);
            this.ucToolbarPropertyDown1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarPropertyDown1.Name = "ucToolbarPropertyDown1";
            this.ucToolbarPropertyDown1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarPropertyDown1.Size = new System.Drawing.Size(839, 34);
            this.ucToolbarPropertyDown1.TabIndex = 44;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(this.grid_DG, 0, 1);
            tableLayoutPanel1.Controls.Add(this.grGroupBox1, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 34);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 155F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(839, 539);
            tableLayoutPanel1.TabIndex = 45;
            // 
            // frmVoucherView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(839, 607);
            this.Controls.Add(tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarPropertyDown1);
            this.Controls.Add(this.ucToolbarPropertyUp1);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmVoucherView";
            this.Text = "نمایش اسناد";
            this.FormClosed += frmVoucherView_FormClosed;
            this.Load += frmVoucherView_Load;
            this.Shown += frmVoucherView_Shown;
            this.KeyDown += frmVoucherView_KeyDown;
            this.grGroupBox1.ResumeLayout(false);
            tblGroupBox.ResumeLayout(false);
            tblFilter.ResumeLayout(false);
            tblFilter.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GroupBox grGroupBox1;
        private TableLayoutPanel tblGroupBox;
        private ucFinance_CycleProperty ucFinance_CycleProperty1;
        private ucOrganizationProperty ucOrganizationProperty1;
        private ucMarjaAkhzSanadProperty ucMarjaAkhzSanadProperty1;
        private ucKarbaranProperty ucKarbaranProperty1;
        private ucVaziatSanadProperty ucVaziatSanadProperty1;
        private ucNoeSanadProperty ucNoeSanadProperty1;
        private TableLayoutPanel tblFilter;
        private System.Windows.Forms.Label lbl;
        private Controls.sComboBox cmbFieldName;
        private Controls.sTextBox txtSearch;
        private ucTarikhAzElaProperty ucTarikhAzElaProperty1;
        private ucGridJanusProperty grid_DG;
        private ucToolbarProperty ucToolbarPropertyUp1;
        private ucToolbarProperty ucToolbarPropertyDown1;
        private TableLayoutPanel tableLayoutPanel1;
    }
}
