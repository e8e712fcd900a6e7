using ALSARIA.Controls;
using ALSARIA.UserControls;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.Store.Draft
{
    partial class frmDeductionContractDraft
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeductionContractDraft));
            toolbar = new ucToolbarProperty();
            grid = new ucGridJanusProperty();
            tableLayoutPanel = new TableLayoutPanel();
            lblAnbar = new Label();
            cmbAnbar = new sComboBox();
            chkListGroohKala = new ucCheckedListBox();
            ucFinanceCycle = new ucFinance_CycleProperty();
            ucOrganization = new ucOrganizationProperty();
            tableLayoutPanel.SuspendLayout();
            SuspendLayout();
            // 
            // toolbar
            // 
            toolbar.Changed = false;
            toolbar.Dock = DockStyle.Bottom;
            toolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            toolbar.Location = new System.Drawing.Point(0, 479);
            toolbar.Margin = new Padding(0);
            toolbar.Name = "Ud9lDrO68";
            toolbar.RightToLeft = RightToLeft.Yes;
            toolbar.Size = new System.Drawing.Size(784, 32);
            toolbar.TabIndex = 45;
            // 
            // grid
            // 
            grid.Changed = false;
            tableLayoutPanel.SetColumnSpan(grid, 4);
            grid.DataSource = null;
            grid.Dock = DockStyle.Fill;
            grid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            grid.Location = new System.Drawing.Point(3, 132);
            grid.Margin = new Padding(3, 4, 3, 4);
            grid.Name = "uI68kkWDL";
            grid.NextControlForSendingFocuse = null;
            grid.PrintSettings = null;
            grid.RightToLeft = RightToLeft.Yes;
            grid.ShowColumnHeader = true;
            grid.ShowFilterBar = true;
            grid.ShowGroupBox = true;
            grid.ShowGroupTotal = true;
            grid.ShowLblSelectAll = true;
            grid.ShowRowHeader = true;
            grid.ShowToolBar = true;
            grid.ShowTotalRow = true;
            grid.Size = new System.Drawing.Size(778, 343);
            grid.TabIndex = 46;
            // 
            // tableLayoutPanel
            // 
            tableLayoutPanel.ColumnCount = 4;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            tableLayoutPanel.Controls.Add(lblAnbar, 0, 2);
            tableLayoutPanel.Controls.Add(cmbAnbar, 1, 2);
            tableLayoutPanel.Controls.Add(chkListGroohKala, 3, 0);
            tableLayoutPanel.Controls.Add(grid, 0, 4);
            tableLayoutPanel.Controls.Add(ucFinanceCycle, 0, 0);
            tableLayoutPanel.Controls.Add(ucOrganization, 0, 1);
            tableLayoutPanel.Dock = DockStyle.Fill;
            tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel.Name = "wuIFQx5oQ";
            tableLayoutPanel.RowCount = 5;
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel.Size = new System.Drawing.Size(784, 479);
            tableLayoutPanel.TabIndex = 47;
            // 
            // lblAnbar
            // 
            lblAnbar.Dock = DockStyle.Fill;
            lblAnbar.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblAnbar.Location = new System.Drawing.Point(667, 64);
            lblAnbar.Name = "NfV518XFW";
            lblAnbar.Size = new System.Drawing.Size(114, 32);
            lblAnbar.TabIndex = 53;
            lblAnbar.Tag = "140";
            lblAnbar.Text = "انبار";
            lblAnbar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAnbar
            // 
            cmbAnbar.DisplayMember = "Title";
            cmbAnbar.Dock = DockStyle.Fill;
            cmbAnbar.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbAnbar.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            cmbAnbar.FormattingEnabled = true;
            cmbAnbar.Location = new System.Drawing.Point(367, 67);
            cmbAnbar.Name = "MLGTTqOr2";
            cmbAnbar.Size = new System.Drawing.Size(294, 26);
            cmbAnbar.TabIndex = 52;
            cmbAnbar.Tag = "0";
            cmbAnbar.ValueMember = "ID";
            // 
            // chkListGroohKala
            // 
            chkListGroohKala.CheckedItemsInt = (List<int>)resources.GetObject("Ot1O8wSlf.CheckedItemsInt");
            chkListGroohKala.CheckedItemsString = "";
            chkListGroohKala.Changed = false;
            chkListGroohKala.Dock = DockStyle.Fill;
            chkListGroohKala.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            chkListGroohKala.Location = new System.Drawing.Point(0, 0);
            chkListGroohKala.Margin = new Padding(0);
            chkListGroohKala.Name = "Ot1O8wSlf";
            chkListGroohKala.RightToLeft = RightToLeft.Yes;
            tableLayoutPanel.SetRowSpan(chkListGroohKala, 4);
            chkListGroohKala.SaveSetting = false;
            chkListGroohKala.Size = new System.Drawing.Size(250, 128);
            chkListGroohKala.TabIndex = 51;
            chkListGroohKala.Title = "انتخاب کالاها";
            // 
            // ucFinanceCycle
            // 
            ucFinanceCycle.AddBlankRow = false;
            ucFinanceCycle.Changed = false;
            tableLayoutPanel.SetColumnSpan(ucFinanceCycle, 2);
            ucFinanceCycle.DisplayMember = "";
            ucFinanceCycle.Dock = DockStyle.Fill;
            ucFinanceCycle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucFinanceCycle.LableText = "سال مالی";
            ucFinanceCycle.Location = new System.Drawing.Point(368, 3);
            ucFinanceCycle.Margin = new Padding(4, 3, 4, 3);
            ucFinanceCycle.Name = "n4PKO0iTS";
            ucFinanceCycle.RightToLeft = RightToLeft.Yes;
            ucFinanceCycle.SaveSetting = true;
            ucFinanceCycle.SelectedValue = null;
            ucFinanceCycle.SelectedYear = null;
            ucFinanceCycle.Size = new System.Drawing.Size(412, 26);
            ucFinanceCycle.TabIndex = 48;
            // 
            // ucOrganization
            // 
            ucOrganization.AddBlankRow = false;
            ucOrganization.Changed = false;
            tableLayoutPanel.SetColumnSpan(ucOrganization, 2);
            ucOrganization.Dock = DockStyle.Fill;
            ucOrganization.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucOrganization.LableText = "ادارات و واحد ها";
            ucOrganization.Location = new System.Drawing.Point(368, 35);
            ucOrganization.Margin = new Padding(4, 3, 4, 3);
            ucOrganization.Name = "lbHuDI5wp";
            ucOrganization.RightToLeft = RightToLeft.Yes;
            ucOrganization.SaveSetting = true;
            ucOrganization.SelectedOrganization = null;
            ucOrganization.SelectedValue = null;
            ucOrganization.Size = new System.Drawing.Size(412, 26);
            ucOrganization.TabIndex = 49;
            // 
            // frmDeductionContractDraft
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 511);
            Controls.Add(tableLayoutPanel);
            Controls.Add(toolbar);
            Name = "frmDeductionContractDraft";
            Text = "HFPrqAEJE";
            Load += frm_Load;
            KeyDown += frm_KeyDown;
            tableLayoutPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private ucToolbarProperty toolbar;
        private ucGridJanusProperty grid;
        private TableLayoutPanel tableLayoutPanel;
        private ucFinance_CycleProperty ucFinanceCycle;
        private ucOrganizationProperty ucOrganization;
        private ucCheckedListBox chkListGroohKala;
        private sComboBox cmbAnbar;
        private Label lblAnbar;
    }
}
