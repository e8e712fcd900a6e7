using System.Collections.Generic;
using ALSARIA.CommercialReport_BLL.Models;

namespace ALSARIA.CommercialReport

{

    partial class FrmStoreAndOrganizationContracicationReport

    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>

        private System.ComponentModel.IContainer components = null;

        private List<StoreAndOrganizationContracicationReportModelView> _myList;
       
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private UserControls.ucGridJanusProperty ucGridDet;
        private UserControls.ucOrganizationProperty ucOrganizationProperty;
        private UserControls.ucFinance_CycleProperty ucFiscalCycleProperty;
        private UserControls.ucAnbarProperty ucAnbar;
        private UserControls.ucToolbarProperty ucToolBar;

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucToolBar = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucAnbar = new ALSARIA.UserControls.ucAnbarProperty();
            this.ucOrganizationProperty = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFiscalCycleProperty = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucGridDet = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucToolBar, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucAnbar, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFiscalCycleProperty, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucGridDet, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(729, 468);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucToolBar
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucToolBar, 2);
            this.ucToolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolBar.Location = new System.Drawing.Point(0, 430);
            this.ucToolBar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolBar.Name = "ucToolBar";
            this.ucToolBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolBar.Size = new System.Drawing.Size(729, 38);
            this.ucToolBar.TabIndex = 80;
            // 
            // ucAnbar
            // 
            this.ucAnbar.btnText = "";
            this.ucAnbar.ChangedAnbar = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAnbar, 2);
            this.ucAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnbar.LabelText = "انبار";
            this.ucAnbar.lblText = "";
            this.ucAnbar.Location = new System.Drawing.Point(4, 67);
            this.ucAnbar.lstColumnsSize = new int[] {
        120,
        100,
        40};
            this.ucAnbar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucAnbar.MyAnbar = null;
            this.ucAnbar.Name = "ucAnbar";
            this.ucAnbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAnbar.Size = new System.Drawing.Size(721, 26);
            this.ucAnbar.TabIndex = 63;
            this.ucAnbar.txtText = "";
            this.ucAnbar.txtWaterMarkText = "کد";
            // 
            // ucOrganizationProperty
            // 
            this.ucOrganizationProperty.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganizationProperty, 2);
            this.ucOrganizationProperty.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucOrganizationProperty.LableText = "واحد سازمانی";
            this.ucOrganizationProperty.Location = new System.Drawing.Point(337, 35);
            this.ucOrganizationProperty.lstColumnsSize = new int[] {
        120};
            this.ucOrganizationProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganizationProperty.Name = "ucOrganizationProperty";
            this.ucOrganizationProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty.SelectedOrganization = null;
            this.ucOrganizationProperty.SelectedValue = null;
            this.ucOrganizationProperty.Size = new System.Drawing.Size(388, 26);
            this.ucOrganizationProperty.TabIndex = 60;
            // 
            // ucFiscalCycleProperty
            // 
            this.ucFiscalCycleProperty.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFiscalCycleProperty, 2);
            this.ucFiscalCycleProperty.DisplayMember = "";
            this.ucFiscalCycleProperty.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucFiscalCycleProperty.LableText = "سال مالی";
            this.ucFiscalCycleProperty.Location = new System.Drawing.Point(338, 3);
            this.ucFiscalCycleProperty.lstColumnsSize = new int[] {
        120};
            this.ucFiscalCycleProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFiscalCycleProperty.Name = "ucFiscalCycleProperty";
            this.ucFiscalCycleProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFiscalCycleProperty.SelectedValue = null;
            this.ucFiscalCycleProperty.SelectedYear = null;
            this.ucFiscalCycleProperty.Size = new System.Drawing.Size(387, 26);
            this.ucFiscalCycleProperty.TabIndex = 59;
            // 
            // ucGridDet
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridDet, 2);
            this.ucGridDet.DataSource = null;
            this.ucGridDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridDet.Location = new System.Drawing.Point(3, 98);
            this.ucGridDet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucGridDet.Name = "ucGridDet";
            this.ucGridDet.NextControlForSendingFocuse = null;
            this.ucGridDet.PrintSettings = null;
            this.ucGridDet.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridDet.ShowColumnHeader = true;
            this.ucGridDet.ShowFilterBar = true;
            this.ucGridDet.ShowGroupBox = true;
            this.ucGridDet.ShowGroupTotal = true;
            this.ucGridDet.ShowLblSelectAll = false;
            this.ucGridDet.ShowRowHeader = true;
            this.ucGridDet.ShowToolBar = true;
            this.ucGridDet.ShowTotalRow = true;
            this.ucGridDet.Size = new System.Drawing.Size(723, 330);
            this.ucGridDet.TabIndex = 33;
            // 
            // FrmStoreAndOrganizationContracicationReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 468);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FrmStoreAndOrganizationContracicationReport";
            this.Text = "گزارش تجمیعی انبار  و واحد سازمانی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmStoreAndOrganizationContracicationReport_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Mn_FormClosed);
            this.Load += new System.EventHandler(this.FrmStoreAndOrganizationContracicationReport_Load);
            this.Shown += new System.EventHandler(this.FrmStoreAndOrganizationContracicationReport_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStoreAndOrganizationContracicationReport_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

    }
}
