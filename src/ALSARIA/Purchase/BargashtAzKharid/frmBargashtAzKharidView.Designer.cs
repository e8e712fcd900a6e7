using System.Windows.Forms;
using ALSARIA.Resource;
namespace ALSARIA.Purchase.BargashtAzKharid
{
    using Controls = ALSARIA.Controls; // ALSARIA.Purchase.Controls (034 Controls) would hide it
    partial class frmBargashtAzKharidView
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ucOrganizationProperty1 = new UserControls.ucOrganizationProperty();
            this.ucFinance_CycleProperty1 = new UserControls.ucFinance_CycleProperty();
            this.ucGridJanusProperty1 = new UserControls.ucGridJanusProperty();
            this.ucpKarbaran = new UserControls.ucKarbaranProperty();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.label1 = new Label();
            this.tbQuery = new Controls.sTextBox();
            this.cmbFitoring = new Controls.sComboBox();
            this.cmbFilter = new Controls.sComboBox();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.txtAmount = new Controls.sTextBox();
            this.label7 = new Label();
            this.chkAmount = new Controls.sCheckBox();
            this.txtCodeTafsili = new Controls.sTextBox();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.label3 = new Label();
            this.chkDate = new Controls.sCheckBox();
            this.ucDate1 = new UserControls.ucDate();
            this.ucDate2 = new UserControls.ucDate();
            this.toolbarCtrl = new UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 400F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 190F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_CycleProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanusProperty1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucpKarbaran, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel6, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbFilter, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(847, 507);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = false;
            this.ucOrganizationProperty1.Changed = false;
            this.ucOrganizationProperty1.Dock = DockStyle.Fill;
            this.ucOrganizationProperty1.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucOrganizationProperty1.LableText = "سازمان";
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(601, 35);
            this.ucOrganizationProperty1.lstColumnsSize = new int[1];
            this.ucOrganizationProperty1.Margin = new Padding(4, 3, 4, 3);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = RightToLeft.Yes;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(242, 26);
            this.ucOrganizationProperty1.TabIndex = 34;
            this.ucOrganizationProperty1.SelectedIndexChanged += new UserControls.ucOrganizationProperty.delSelectedIndexChanged(this.ucOrganizationProperty1_SelectedIndexChanged);
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.ucFinance_CycleProperty1.Changed = false;
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = DockStyle.Fill;
            this.ucFinance_CycleProperty1.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucFinance_CycleProperty1.LableText = "سال مالی";
            this.ucFinance_CycleProperty1.Location = new System.Drawing.Point(601, 3);
            this.ucFinance_CycleProperty1.lstColumnsSize = new int[1];
            this.ucFinance_CycleProperty1.Margin = new Padding(4, 3, 4, 3);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new System.Drawing.Size(242, 26);
            this.ucFinance_CycleProperty1.TabIndex = 33;
            this.ucFinance_CycleProperty1.SelectedIndexChanged += new UserControls.ucFinance_CycleProperty.delSelectedIndexChanged(this.ucFinance_CycleProperty1_SelectedIndexChanged);
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanusProperty1, 4);
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = DockStyle.Fill;
            this.ucGridJanusProperty1.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(4, 99);
            this.ucGridJanusProperty1.Margin = new Padding(4, 3, 4, 3);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = true;
            this.ucGridJanusProperty1.ShowGroupTotal = true;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = true;
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(839, 405);
            this.ucGridJanusProperty1.TabIndex = 22;
            // 
            // ucpKarbaran
            // 
            this.ucpKarbaran.AddBlankRow = true;
            this.ucpKarbaran.Changed = false;
            this.ucpKarbaran.Dock = DockStyle.Fill;
            this.ucpKarbaran.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucpKarbaran.Location = new System.Drawing.Point(11, 35);
            this.ucpKarbaran.Margin = new Padding(4, 3, 4, 3);
            this.ucpKarbaran.Name = "ucpKarbaran";
            this.ucpKarbaran.RightToLeft = RightToLeft.Yes;
            this.ucpKarbaran.SelectedIndex = -1;
            this.ucpKarbaran.SelectedItem = null;
            this.ucpKarbaran.SelectedText = "";
            this.ucpKarbaran.SelectedValue = 0;
            this.ucpKarbaran.Size = new System.Drawing.Size(182, 26);
            this.ucpKarbaran.TabIndex = 11;
            this.ucpKarbaran.SelectedIndexChanged += new UserControls.ucKarbaranProperty.delSelectedIndexChanged(this.ucpKarbaran_SelectedIndexChanged);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel6, 2);
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.tbQuery, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.cmbFitoring, 1, 0);
            this.tableLayoutPanel6.Dock = DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(7, 64);
            this.tableLayoutPanel6.Margin = new Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(590, 32);
            this.tableLayoutPanel6.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.label1.Location = new System.Drawing.Point(513, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 32);
            this.label1.TabIndex = 5;
            this.label1.Tag = "1";
            this.label1.Text = "جستجو :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbQuery
            // 
            this.tbQuery.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbQuery.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.tbQuery.HelpIndex = null;
            this.tbQuery.Location = new System.Drawing.Point(3, 3);
            this.tbQuery.Multiline = true;
            this.tbQuery.Name = "tbQuery";
            this.tbQuery.Size = new System.Drawing.Size(354, 26);
            this.tbQuery.TabIndex = 4;
            this.tbQuery.Tag = "2";
            this.tbQuery.WaterMark = "عنوان مشتری، کد یا شرح فاکتور را جستجو کنید...";
            this.tbQuery.TextChanged += new System.EventHandler(this.tbQuery_TextChanged);
            // 
            // cmbFitoring
            // 
            this.cmbFitoring.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbFitoring.DisplayMember = "Text";
            this.cmbFitoring.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFitoring.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.cmbFitoring.FormattingEnabled = true;
            this.cmbFitoring.Items.AddRange(new object[] {
            "عنوان مشتری",
            "کد مشتری",
            "کد فاکتور",
            "متن فاکتور"});
            this.cmbFitoring.Location = new System.Drawing.Point(363, 3);
            this.cmbFitoring.Name = "cmbFitoring";
            this.cmbFitoring.Size = new System.Drawing.Size(144, 26);
            this.cmbFitoring.TabIndex = 0;
            this.cmbFitoring.Tag = "2";
            this.cmbFitoring.SelectedIndexChanged += new System.EventHandler(this.cmbFitoring_SelectedIndexChanged);
            // 
            // cmbFilter
            // 
            this.cmbFilter.Dock = DockStyle.Fill;
            this.cmbFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFilter.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.cmbFilter.FormattingEnabled = true;
            this.cmbFilter.Items.AddRange(new object[] {
            "نمایش همه فاکتور های برگشت از خرید",
            "فاکتور های برگشت از خرید جاری",
            "فاکتور های برگشت از خرید منقضی شده",
            "فاکتور های برگشت از خرید تمام شده"});
            this.cmbFilter.Location = new System.Drawing.Point(10, 3);
            this.cmbFilter.Name = "cmbFilter";
            this.cmbFilter.Size = new System.Drawing.Size(184, 26);
            this.cmbFilter.TabIndex = 10;
            this.cmbFilter.Tag = "2";
            this.cmbFilter.SelectedIndexChanged += new System.EventHandler(this.cmbFilter_SelectedIndexChanged);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tableLayoutPanel4.Controls.Add(this.txtAmount, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label7, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.chkAmount, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtCodeTafsili, 3, 0);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(197, 32);
            this.tableLayoutPanel4.Margin = new Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(400, 32);
            this.tableLayoutPanel4.TabIndex = 6;
            // 
            // txtAmount
            // 
            this.txtAmount.Dock = DockStyle.Fill;
            this.txtAmount.Enabled = false;
            this.txtAmount.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtAmount.HelpIndex = null;
            this.txtAmount.Location = new System.Drawing.Point(193, 3);
            this.txtAmount.Multiline = true;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.RightToLeft = RightToLeft.Yes;
            this.txtAmount.Size = new System.Drawing.Size(124, 26);
            this.txtAmount.TabIndex = 3;
            this.txtAmount.Tag = "1";
            this.txtAmount.TextAlign = HorizontalAlignment.Right;
            this.txtAmount.ValidationCheck = ALSARIA.Controls.ValidationStates.Unknown;
            this.txtAmount.WaterMark = "";
            this.txtAmount.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            // 
            // label7
            // 
            this.label7.Dock = DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.label7.Location = new System.Drawing.Point(133, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 32);
            this.label7.TabIndex = 2;
            this.label7.Tag = "1";
            this.label7.Text = "الی :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkAmount
            // 
            this.chkAmount.Dock = DockStyle.Fill;
            this.chkAmount.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.chkAmount.Location = new System.Drawing.Point(323, 3);
            this.chkAmount.Name = "chkAmount";
            this.chkAmount.Size = new System.Drawing.Size(74, 26);
            this.chkAmount.TabIndex = 0;
            this.chkAmount.Tag = "1";
            this.chkAmount.Text = "مبلغ به :";
            this.chkAmount.UseVisualStyleBackColor = true;
            this.chkAmount.CheckedChanged += new System.EventHandler(this.chkAmount_CheckedChanged);
            // 
            // txtCodeTafsili
            // 
            this.txtCodeTafsili.Dock = DockStyle.Fill;
            this.txtCodeTafsili.Enabled = false;
            this.txtCodeTafsili.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtCodeTafsili.HelpIndex = null;
            this.txtCodeTafsili.Location = new System.Drawing.Point(3, 3);
            this.txtCodeTafsili.Multiline = true;
            this.txtCodeTafsili.Name = "txtCodeTafsili";
            this.txtCodeTafsili.RightToLeft = RightToLeft.Yes;
            this.txtCodeTafsili.Size = new System.Drawing.Size(124, 26);
            this.txtCodeTafsili.TabIndex = 4;
            this.txtCodeTafsili.Tag = "1";
            this.txtCodeTafsili.TextAlign = HorizontalAlignment.Right;
            this.txtCodeTafsili.ValidationCheck = ALSARIA.Controls.ValidationStates.Unknown;
            this.txtCodeTafsili.WaterMark = "";
            this.txtCodeTafsili.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tableLayoutPanel5.Controls.Add(this.label3, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.chkDate, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.ucDate1, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.ucDate2, 3, 0);
            this.tableLayoutPanel5.Dock = DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(197, 0);
            this.tableLayoutPanel5.Margin = new Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(400, 32);
            this.tableLayoutPanel5.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Dock = DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.label3.Location = new System.Drawing.Point(133, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 32);
            this.label3.TabIndex = 2;
            this.label3.Tag = "1";
            this.label3.Text = "الی :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDate
            // 
            this.chkDate.Dock = DockStyle.Fill;
            this.chkDate.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.chkDate.Location = new System.Drawing.Point(323, 3);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(74, 26);
            this.chkDate.TabIndex = 0;
            this.chkDate.Tag = "1";
            this.chkDate.Text = "تاریخ از :";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // ucDate1
            // 
            this.ucDate1.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDate1.Changed = false;
            this.ucDate1.Cursor = Cursors.IBeam;
            this.ucDate1.Dock = DockStyle.Fill;
            this.ucDate1.Enabled = false;
            this.ucDate1.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucDate1.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.ucDate1.Location = new System.Drawing.Point(193, 3);
            this.ucDate1.Name = "ucDate1";
            this.ucDate1.Padding = new Padding(1);
            this.ucDate1.RightToLeft = RightToLeft.Yes;
            this.ucDate1.Size = new System.Drawing.Size(124, 26);
            this.ucDate1.TabIndex = 1;
            this.ucDate1.Tag = "1";
            // 
            // ucDate2
            // 
            this.ucDate2.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDate2.Changed = false;
            this.ucDate2.Cursor = Cursors.IBeam;
            this.ucDate2.Dock = DockStyle.Fill;
            this.ucDate2.Enabled = false;
            this.ucDate2.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucDate2.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.ucDate2.Location = new System.Drawing.Point(3, 3);
            this.ucDate2.Name = "ucDate2";
            this.ucDate2.Padding = new Padding(1);
            this.ucDate2.RightToLeft = RightToLeft.Yes;
            this.ucDate2.Size = new System.Drawing.Size(124, 26);
            this.ucDate2.TabIndex = 3;
            this.ucDate2.Tag = "1";
            this.ucDate2.TextChanged += new UserControls.ucDate.textChange(this.ucDate2_textchanged);
            // 
            // toolbarCtrl
            // 
            this.toolbarCtrl.Changed = false;
            this.toolbarCtrl.Dock = DockStyle.Top;
            this.toolbarCtrl.Font = new System.Drawing.Font("B Yekan", 9F);
            this.toolbarCtrl.Location = new System.Drawing.Point(0, 0);
            this.toolbarCtrl.Margin = new Padding(0);
            this.toolbarCtrl.Name = "toolbarCtrl";
            this.toolbarCtrl.RightToLeft = RightToLeft.Yes;
            this.toolbarCtrl.Size = new System.Drawing.Size(847, 34);
            this.toolbarCtrl.TabIndex = 40;
            // 
            // frmBargashtAzKharidView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(847, 541);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolbarCtrl);
            this.Name = "frmForoosh";
            this.Text = "لیست فاکتور های برگشت از خرید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBargashtAzKharidView_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBargashtAzKharidView_FormClosed);
            this.Load += new System.EventHandler(this.frmReceiptView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMoveOutView_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Controls.sTextBox txtAmount;
        private System.Windows.Forms.Label label7;
        private Controls.sCheckBox chkAmount;
        private Controls.sTextBox tbQuery;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label label1;
        private Controls.sCheckBox chkDate;
        private UserControls.ucDate ucDate1;
        private System.Windows.Forms.Label label3;
        private UserControls.ucDate ucDate2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private UserControls.ucGridJanusProperty ucGridJanusProperty1;
        private Controls.sComboBox cmbFilter;
        private UserControls.ucFinance_CycleProperty ucFinance_CycleProperty1;
        private UserControls.ucOrganizationProperty ucOrganizationProperty1;
        private Controls.sComboBox cmbFitoring;
        private UserControls.ucToolbarProperty toolbarCtrl;
        private UserControls.ucKarbaranProperty ucpKarbaran;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private Controls.sTextBox txtCodeTafsili;
    }
}
