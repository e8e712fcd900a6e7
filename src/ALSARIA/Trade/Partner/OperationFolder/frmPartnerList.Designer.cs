using Microsoft.EntityFrameworkCore;
using ResourceStrings;

namespace ALSARIA.Trade.Partner.OperationFolder
{
    partial class frmPartnerList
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
            ucToolbarBase1 = new ALSARIA.UserControls.ucToolbarProperty();
            tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            ucGridJanusWithChecked1 = new ALSARIA.UserControls.ucGridJanusProperty();
            ucFinance_CycleField3 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            ucComboAccOrganizationField3 = new ALSARIA.UserControls.ucOrganizationProperty();
            tableLayoutPanel8.SuspendLayout();
            SuspendLayout();
            // 
            // ucToolbarBase1
            // 
            ucToolbarBase1.Changed = false;
            ucToolbarBase1.Dock = System.Windows.Forms.DockStyle.Top;
            ucToolbarBase1.Font = new System.Drawing.Font(PartnerStrings.Get(478), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucToolbarBase1.Location = new System.Drawing.Point(0, 0);
            ucToolbarBase1.Margin = new System.Windows.Forms.Padding(0);
            ucToolbarBase1.Name = PartnerStrings.Get(494);
            ucToolbarBase1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucToolbarBase1.Size = new System.Drawing.Size(784, 34);
            ucToolbarBase1.TabIndex = 22;
            // 
            // tableLayoutPanel8
            // 
            tableLayoutPanel8.ColumnCount = 2;
            tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel8.Controls.Add(ucGridJanusWithChecked1, 0, 2);
            tableLayoutPanel8.Controls.Add(ucFinance_CycleField3, 0, 0);
            tableLayoutPanel8.Controls.Add(ucComboAccOrganizationField3, 0, 1);
            tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel8.Location = new System.Drawing.Point(0, 34);
            tableLayoutPanel8.Name = PartnerStrings.Get(504);
            tableLayoutPanel8.RowCount = 3;
            tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel8.Size = new System.Drawing.Size(784, 527);
            tableLayoutPanel8.TabIndex = 42;
            // 
            // ucGridJanusWithChecked1
            // 
            ucGridJanusWithChecked1.Changed = false;
            tableLayoutPanel8.SetColumnSpan(ucGridJanusWithChecked1, 2);
            ucGridJanusWithChecked1.DataSource = null;
            ucGridJanusWithChecked1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucGridJanusWithChecked1.Font = new System.Drawing.Font(PartnerStrings.Get(478), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucGridJanusWithChecked1.Location = new System.Drawing.Point(4, 67);
            ucGridJanusWithChecked1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucGridJanusWithChecked1.Name = PartnerStrings.Get(576);
            ucGridJanusWithChecked1.NextControlForSendingFocuse = null;
            ucGridJanusWithChecked1.PrintSettings = null;
            ucGridJanusWithChecked1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucGridJanusWithChecked1.ShowColumnHeader = true;
            ucGridJanusWithChecked1.ShowFilterBar = true;
            ucGridJanusWithChecked1.ShowGroupBox = false;
            ucGridJanusWithChecked1.ShowGroupTotal = false;
            ucGridJanusWithChecked1.ShowLblSelectAll = false;
            ucGridJanusWithChecked1.ShowRowHeader = true;
            ucGridJanusWithChecked1.ShowToolBar = true;
            ucGridJanusWithChecked1.ShowTotalRow = true;
            ucGridJanusWithChecked1.Size = new System.Drawing.Size(776, 457);
            ucGridJanusWithChecked1.TabIndex = 47;
            // 
            // ucFinance_CycleField3
            // 
            ucFinance_CycleField3.AddBlankRow = false;
            ucFinance_CycleField3.Changed = false;
            ucFinance_CycleField3.DisplayMember = "";
            ucFinance_CycleField3.Dock = System.Windows.Forms.DockStyle.Fill;
            ucFinance_CycleField3.Font = new System.Drawing.Font(PartnerStrings.Get(478), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucFinance_CycleField3.LableText = PartnerStrings.Get(584);
            ucFinance_CycleField3.Location = new System.Drawing.Point(438, 3);
            ucFinance_CycleField3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucFinance_CycleField3.Name = PartnerStrings.Get(604);
            ucFinance_CycleField3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucFinance_CycleField3.SelectedValue = null;
            ucFinance_CycleField3.SelectedYear = null;
            ucFinance_CycleField3.Size = new System.Drawing.Size(342, 26);
            ucFinance_CycleField3.TabIndex = 45;
            // 
            // ucComboAccOrganizationField3
            // 
            ucComboAccOrganizationField3.AddBlankRow = false;
            ucComboAccOrganizationField3.Changed = false;
            ucComboAccOrganizationField3.Dock = System.Windows.Forms.DockStyle.Fill;
            ucComboAccOrganizationField3.Font = new System.Drawing.Font(PartnerStrings.Get(478), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucComboAccOrganizationField3.LableText = PartnerStrings.Get(616);
            ucComboAccOrganizationField3.Location = new System.Drawing.Point(438, 35);
            ucComboAccOrganizationField3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucComboAccOrganizationField3.Name = PartnerStrings.Get(638);
            ucComboAccOrganizationField3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucComboAccOrganizationField3.SelectedOrganization = null;
            ucComboAccOrganizationField3.SelectedValue = null;
            ucComboAccOrganizationField3.Size = new System.Drawing.Size(342, 26);
            ucComboAccOrganizationField3.TabIndex = 46;
            // 
            // frmPartnerList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 561);
            Controls.Add(tableLayoutPanel8);
            Controls.Add(ucToolbarBase1);
            MinimumSize = new System.Drawing.Size(400, 400);
            Name = PartnerStrings.Get(1894);
            Text = PartnerStrings.Get(1926);
            Load += frmPartnerList_Load;
            KeyDown += frmPartnerList_KeyDown;
            tableLayoutPanel8.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private ALSARIA.UserControls.ucToolbarProperty ucToolbarBase1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_CycleField3;
        private ALSARIA.UserControls.ucOrganizationProperty ucComboAccOrganizationField3;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusWithChecked1;
    }
}
