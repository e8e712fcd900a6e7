using System;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.Store.Draft
{
    partial class frmUsedGoodsOfProductDraft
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

        #region [- Windows Form Designer generated code -]
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUsedGoodsOfProductDraft));
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.dgUsedGoods = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAnbar = new ALSARIA.Controls.sComboBox();
            this.lstGoodsGroups = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucFinanceCycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Location = new System.Drawing.Point(0, 479);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(784, 32);
            this.ucToolbar.TabIndex = 45;
            // 
            // dgUsedGoods
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.dgUsedGoods, 4);
            this.dgUsedGoods.DataSource = null;
            this.dgUsedGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgUsedGoods.Location = new System.Drawing.Point(3, 132);
            this.dgUsedGoods.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgUsedGoods.Name = "dgUsedGoods";
            this.dgUsedGoods.NextControlForSendingFocuse = null;
            this.dgUsedGoods.PrintSettings = null;
            this.dgUsedGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgUsedGoods.ShowColumnHeader = true;
            this.dgUsedGoods.ShowFilterBar = true;
            this.dgUsedGoods.ShowGroupBox = true;
            this.dgUsedGoods.ShowGroupTotal = true;
            this.dgUsedGoods.ShowLblSelectAll = true;
            this.dgUsedGoods.ShowRowHeader = true;
            this.dgUsedGoods.ShowToolBar = true;
            this.dgUsedGoods.ShowTotalRow = true;
            this.dgUsedGoods.Size = new System.Drawing.Size(778, 343);
            this.dgUsedGoods.TabIndex = 46;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbAnbar, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lstGoodsGroups, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgUsedGoods, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucFinanceCycle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganization, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(784, 479);
            this.tableLayoutPanel1.TabIndex = 47;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(667, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 32);
            this.label1.TabIndex = 53;
            this.label1.Tag = "Dom_ID_RestorationCode";
            this.label1.Text = "انبار ستاندارد:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbAnbar
            // 
            this.cmbAnbar.DisplayMember = "Title";
            this.cmbAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnbar.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbAnbar.FormattingEnabled = true;
            this.cmbAnbar.Location = new System.Drawing.Point(367, 67);
            this.cmbAnbar.Name = "cmbAnbar";
            this.cmbAnbar.Size = new System.Drawing.Size(294, 26);
            this.cmbAnbar.TabIndex = 52;
            this.cmbAnbar.Tag = "ID";
            this.cmbAnbar.ValueMember = "ID";
            // 
            // lstGoodsGroups
            // 
            this.lstGoodsGroups.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("lstGoodsGroups.CheckedItemsInt")));
            this.lstGoodsGroups.CheckedItemsString = "";
            this.lstGoodsGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstGoodsGroups.Location = new System.Drawing.Point(0, 0);
            this.lstGoodsGroups.Margin = new System.Windows.Forms.Padding(0);
            this.lstGoodsGroups.Name = "lstGoodsGroups";
            this.lstGoodsGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this.lstGoodsGroups, 4);
            this.lstGoodsGroups.SaveSetting = false;
            this.lstGoodsGroups.Size = new System.Drawing.Size(250, 128);
            this.lstGoodsGroups.TabIndex = 51;
            this.lstGoodsGroups.Title = "لیست گروه های کالایی";
            // 
            // ucFinanceCycle
            // 
            this.ucFinanceCycle.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinanceCycle, 2);
            this.ucFinanceCycle.DisplayMember = "";
            this.ucFinanceCycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinanceCycle.LableText = "سال مالی: ";
            this.ucFinanceCycle.Location = new System.Drawing.Point(367, 3);
            this.ucFinanceCycle.Name = "ucFinanceCycle";
            this.ucFinanceCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinanceCycle.SaveSetting = true;
            this.ucFinanceCycle.SelectedValue = null;
            this.ucFinanceCycle.SelectedYear = null;
            this.ucFinanceCycle.Size = new System.Drawing.Size(414, 26);
            this.ucFinanceCycle.TabIndex = 48;
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganization, 2);
            this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganization.LableText = "سازمان مالی: ";
            this.ucOrganization.Location = new System.Drawing.Point(367, 35);
            this.ucOrganization.Name = "ucOrganization";
            this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization.SaveSetting = true;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(414, 26);
            this.ucOrganization.TabIndex = 49;
            // 
            // frmUsedGoodsOfProductDraft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 511);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmUsedGoodsOfProductDraft";
            this.Text = "لیست کالا مصرفی در آماده سازی تولید";
            this.Load += new System.EventHandler(this.frmInboundAndOutbound_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInboundAndOutbound_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region [- Define Controls -]

        private UserControls.ucToolbarProperty ucToolbar;
        private UserControls.ucGridJanusProperty dgUsedGoods;
        private TableLayoutPanel tableLayoutPanel1;
        private ucFinance_CycleProperty ucFinanceCycle;
        private ucOrganizationProperty ucOrganization;
        private ucCheckedListBox lstGoodsGroups;
        private Controls.sComboBox cmbAnbar;
        private Label label1;
        #endregion

    }
}
