using System;
using System.Windows.Forms;

namespace ALSARIA.Finance.AccountingReport
{
    partial class frmAccountTurnover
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountTurnover));
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucTarikhAzEla1 = new ALSARIA.UserControls.ucTarikhAzElaProperty();
            this.ucOrganization1 = new ALSARIA.UserControls.ucOrganization_CheckedListBox();
            this.ucGridJanus1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucFinance_Cycle1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.label2 = new System.Windows.Forms.Label();
            this.ucAccountItem1 = new ALSARIA.UserControls.ucAccountItemProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucLevelHesab1 = new ALSARIA.UserControls.ucLevelHesabProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 444);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(800, 36);
            this.ucToolbar.TabIndex = 45;
            // 
            // ucTarikhAzEla1
            // 
            this.ucTarikhAzEla1.Changed = false;
            this.ucTarikhAzEla1.ChkChecked = false;
            this.ucTarikhAzEla1.ChkText = "در محدویت تاریخ";
            this.tableLayoutPanel1.SetColumnSpan(this.ucTarikhAzEla1, 2);
            this.ucTarikhAzEla1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucTarikhAzEla1.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTarikhAzEla1.Location = new System.Drawing.Point(190, 35);
            this.ucTarikhAzEla1.lstColumnsSize = new int[] {
        60,
        40,
        130,
        40,
        130};
            this.ucTarikhAzEla1.Name = "ucTarikhAzEla1";
            this.ucTarikhAzEla1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikhAzEla1.Size = new System.Drawing.Size(407, 26);
            this.ucTarikhAzEla1.TabIndex = 46;
            // 
            // ucOrganization1
            // 
            this.ucOrganization1.Changed = false;
            this.ucOrganization1.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("ucOrganization1.CheckedItemsInt")));
            this.ucOrganization1.CheckedItemsString = "";
            this.ucOrganization1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganization1.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganization1.Location = new System.Drawing.Point(600, 0);
            this.ucOrganization1.Margin = new System.Windows.Forms.Padding(0);
            this.ucOrganization1.Name = "ucOrganization1";
            this.ucOrganization1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this.ucOrganization1, 4);
            this.ucOrganization1.SaveSetting = false;
            this.ucOrganization1.Size = new System.Drawing.Size(200, 128);
            this.ucOrganization1.TabIndex = 47;
            this.ucOrganization1.Title = "نام سازمان";
            // 
            // ucGridJanus1
            // 
            this.ucGridJanus1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanus1, 3);
            this.ucGridJanus1.DataSource = null;
            this.ucGridJanus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanus1.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGridJanus1.Location = new System.Drawing.Point(3, 130);
            this.ucGridJanus1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucGridJanus1.Name = "ucGridJanus1";
            this.ucGridJanus1.NextControlForSendingFocuse = null;
            this.ucGridJanus1.PrintSettings = null;
            this.ucGridJanus1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanus1.ShowColumnHeader = true;
            this.ucGridJanus1.ShowFilterBar = true;
            this.ucGridJanus1.ShowGroupBox = true;
            this.ucGridJanus1.ShowGroupTotal = true;
            this.ucGridJanus1.ShowLblSelectAll = false;
            this.ucGridJanus1.ShowRowHeader = true;
            this.ucGridJanus1.ShowToolBar = true;
            this.ucGridJanus1.ShowTotalRow = true;
            this.ucGridJanus1.Size = new System.Drawing.Size(794, 312);
            this.ucGridJanus1.TabIndex = 48;
            // 
            // ucFinance_Cycle1
            // 
            this.ucFinance_Cycle1.AddBlankRow = true;
            this.ucFinance_Cycle1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinance_Cycle1, 2);
            this.ucFinance_Cycle1.DisplayMember = "";
            this.ucFinance_Cycle1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucFinance_Cycle1.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinance_Cycle1.LableText = "نام فاکتور سالیانه";
            this.ucFinance_Cycle1.Location = new System.Drawing.Point(196, 3);
            this.ucFinance_Cycle1.lstColumnsSize = new int[] {
        100};
            this.ucFinance_Cycle1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinance_Cycle1.Name = "ucFinance_Cycle1";
            this.ucFinance_Cycle1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_Cycle1.SelectedValue = null;
            this.ucFinance_Cycle1.SelectedYear = null;
            this.ucFinance_Cycle1.Size = new System.Drawing.Size(400, 26);
            this.ucFinance_Cycle1.TabIndex = 49;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label2.Location = new System.Drawing.Point(503, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 32);
            this.label2.TabIndex = 50;
            this.label2.Tag = "";
            this.label2.Text = "حساب تفصیل";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucAccountItem1
            // 
            this.ucAccountItem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAccountItem1.Location = new System.Drawing.Point(4, 99);
            this.ucAccountItem1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucAccountItem1.MyAccountItem = null;
            this.ucAccountItem1.Name = "ucAccountItem1";
            this.ucAccountItem1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAccountItem1.ShowGroupAccountItemDropdown = false;
            this.ucAccountItem1.Size = new System.Drawing.Size(492, 26);
            this.ucAccountItem1.TabIndex = 51;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanus1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucAccountItem1, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganization1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_Cycle1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucTarikhAzEla1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucLevelHesab1, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 444);
            this.tableLayoutPanel1.TabIndex = 52;
            // 
            // ucLevelHesab1
            // 
            this.ucLevelHesab1.AddBlankRow = false;
            this.ucLevelHesab1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucLevelHesab1, 2);
            this.ucLevelHesab1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucLevelHesab1.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucLevelHesab1.Location = new System.Drawing.Point(196, 67);
            this.ucLevelHesab1.lstColumnsSize = new int[] {
        100};
            this.ucLevelHesab1.Name = "ucLevelHesab1";
            this.ucLevelHesab1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucLevelHesab1.Size = new System.Drawing.Size(401, 26);
            this.ucLevelHesab1.TabIndex = 52;
            this.ucLevelHesab1.SelectedIndexChanged += new ALSARIA.UserControls.ucLevelHesabProperty.delSelectedIndexChanged(this.ucLevelHesab1_SelectedIndexChanged);
            // 
            // frmAccountTurnover
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmAccountTurnover";
            this.Text = "گردش حساب";
            this.Shown += new System.EventHandler(this.frmAccountTurnover_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAccountTurnover_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private UserControls.ucToolbarProperty ucToolbar;
        private UserControls.ucTarikhAzElaProperty ucTarikhAzEla1;
        private UserControls.ucOrganization_CheckedListBox ucOrganization1;
        private UserControls.ucGridJanusProperty ucGridJanus1;
        private UserControls.ucFinance_CycleProperty ucFinance_Cycle1;
        private Label label2;
        private UserControls.ucAccountItemProperty ucAccountItem1;
        private TableLayoutPanel tableLayoutPanel1;
        private UserControls.ucLevelHesabProperty ucLevelHesab1;

       
    }
}
