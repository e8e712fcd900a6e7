using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Finance.ContractVoucher
{
    partial class frmDeductionContractNoVoucher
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
            tableLayoutPanel1 = new TableLayoutPanel();
            ucGrid = new UserControls.ucGridJanusProperty();
            ucOrganization = new UserControls.ucOrganizationProperty();
            ucSal_Dore = new UserControls.ucFinance_CycleProperty();
            ucTarikh = new UserControls.ucTarikhAzElaProperty();
            toolbar = new UserControls.ucToolbarProperty();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 370F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(ucGrid, 0, 3);
            tableLayoutPanel1.Controls.Add(ucOrganization, 0, 1);
            tableLayoutPanel1.Controls.Add(ucSal_Dore, 0, 0);
            tableLayoutPanel1.Controls.Add(ucTarikh, 0, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(785, 466);
            tableLayoutPanel1.TabIndex = 41;
            // 
            // ucGrid
            // 
            ucGrid.Changed = false;
            tableLayoutPanel1.SetColumnSpan(ucGrid, 3);
            ucGrid.DataSource = null;
            ucGrid.Dock = DockStyle.Fill;
            ucGrid.Font = new Font("B Koodak", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucGrid.Location = new Point(4, 99);
            ucGrid.Margin = new Padding(4, 3, 4, 3);
            ucGrid.Name = "ucGrid";
            ucGrid.NextControlForSendingFocuse = null;
            ucGrid.PrintSettings = null;
            ucGrid.RightToLeft = RightToLeft.Yes;
            ucGrid.ShowColumnHeader = true;
            ucGrid.ShowFilterBar = true;
            ucGrid.ShowGroupBox = true;
            ucGrid.ShowGroupTotal = true;
            ucGrid.ShowLblSelectAll = true;
            ucGrid.ShowRowHeader = true;
            ucGrid.ShowToolBar = true;
            ucGrid.ShowTotalRow = false;
            ucGrid.Size = new Size(777, 364);
            ucGrid.TabIndex = 43;
            // 
            // ucOrganization
            // 
            ucOrganization.AddBlankRow = false;
            ucOrganization.Changed = false;
            tableLayoutPanel1.SetColumnSpan(ucOrganization, 2);
            ucOrganization.Dock = DockStyle.Fill;
            ucOrganization.Font = new Font("B Koodak", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucOrganization.LableText = "مبنا";
            ucOrganization.Location = new Point(319, 35);
            ucOrganization.lstColumnsSize = new int[]
    { 100};
            ucOrganization.Margin = new Padding(4, 3, 4, 3);
            ucOrganization.Name = "ucOrganization";
            ucOrganization.RightToLeft = RightToLeft.Yes;
            ucOrganization.SelectedOrganization = null;
            ucOrganization.SelectedValue = null;
            ucOrganization.Size = new Size(462, 26);
            ucOrganization.TabIndex = 46;
            ucOrganization.SelectedIndexChanged += ucMabna_SelectedIndexChanged;
            // 
            // ucSal_Dore
            // 
            ucSal_Dore.AddBlankRow = false;
            ucSal_Dore.Changed = false;
            tableLayoutPanel1.SetColumnSpan(ucSal_Dore, 2);
            ucSal_Dore.DisplayMember = "";
            ucSal_Dore.Dock = DockStyle.Fill;
            ucSal_Dore.Font = new Font("B Koodak", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucSal_Dore.LableText = "سال مالی";
            ucSal_Dore.Location = new Point(319, 3);
            ucSal_Dore.lstColumnsSize = new int[] { 100 };
            ucSal_Dore.Margin = new Padding(4, 3, 4, 3);
            ucSal_Dore.Name = "ucSal_Dore";
            ucSal_Dore.RightToLeft = RightToLeft.Yes;
            ucSal_Dore.SelectedValue = null;
            ucSal_Dore.SelectedYear = null;
            ucSal_Dore.Size = new Size(462, 26);
            ucSal_Dore.TabIndex = 45;
            ucSal_Dore.SelectedIndexChanged += ucSal_Dore_SelectedIndexChanged;
            // 
            // ucTarikh
            // 
            ucTarikh.Changed = false;
            ucTarikh.ChkChecked = false;
            ucTarikh.ChkText = "تاریخ";
            tableLayoutPanel1.SetColumnSpan(ucTarikh, 2);
            ucTarikh.Dock = DockStyle.Fill;
            ucTarikh.Font = new Font("B Koodak", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucTarikh.Location = new Point(318, 67);
            ucTarikh.lstColumnsSize = new int[] { 100, 40, 140, 40, 140 };
            ucTarikh.Name = "ucTarikh";
            ucTarikh.RightToLeft = RightToLeft.Yes;
            ucTarikh.Size = new Size(464, 26);
            ucTarikh.TabIndex = 54;
            // 
            // toolbar
            // 
            toolbar.Changed = false;
            toolbar.Dock = DockStyle.Bottom;
            toolbar.Font = new Font("B Koodak", 9F, FontStyle.Regular, GraphicsUnit.Point);
            toolbar.Location = new Point(0, 466);
            toolbar.Margin = new Padding(0);
            toolbar.Name = "toolbar";
            toolbar.RightToLeft = RightToLeft.Yes;
            toolbar.Size = new Size(785, 31);
            toolbar.TabIndex = 42;
            // 
            // frmDeductionContractNoVoucher
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(785, 497);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(toolbar);
            Name = "frmDeductionContractNoVoucher";
            Text = "ایجاد اسناد کسور قرارداد پیمانکاران فعال";
            Shown += frmBaseView_Shown;
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private UserControls.ucGridJanusProperty ucGrid;
        private UserControls.ucOrganizationProperty ucOrganization;
        private UserControls.ucFinance_CycleProperty ucSal_Dore;
        private UserControls.ucTarikhAzElaProperty ucTarikh;
        private UserControls.ucToolbarProperty toolbar;
        private TableLayoutPanel tableLayoutPanel1;
    }
}
