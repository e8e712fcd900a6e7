using ALSARIA.Controls;
using ALSARIA.Entity;
using System;

namespace ALSARIA.Common.GoodsSerial
{
    partial class frmKalaSerialFollowReport
    {

        System.Collections.Generic.List<Common.GoodsSerial_BLL.Models.KalaSerialFollowReportView> lstData;




        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        void InitializeComponent()
        {
            this.ucGridList = new UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucKalaSerialProperty1 = new ALSARIA.UserControls.ucKalaSerialProperty();
            this.ucFinance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucToolbar = new UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucGridList
            // 
            this.ucGridList.Changed = false;
            this.ucGridList.DataSource = null;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridList, 2);
            this.ucGridList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridList.Font = new System.Drawing.Font("B Koodak", 9F);
            this.ucGridList.Location = new System.Drawing.Point(3, 68);
            this.ucGridList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucGridList.Name = "ucGridList";
            this.ucGridList.NextControlForSendingFocuse = null;
            this.ucGridList.PrintSettings = null;
            this.ucGridList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridList.ShowColumnHeader = true;
            this.ucGridList.ShowFilterBar = true;
            this.ucGridList.ShowGroupBox = true;
            this.ucGridList.ShowGroupTotal = true;
            this.ucGridList.ShowLblSelectAll = false;
            this.ucGridList.ShowRowHeader = true;
            this.ucGridList.ShowToolBar = true;
            this.ucGridList.ShowTotalRow = true;
            this.ucGridList.Size = new System.Drawing.Size(794, 374);
            this.ucGridList.TabIndex = 37;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel1.Controls.Add(this.ucKalaSerialProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucGridList, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucFinance_CycleProperty1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganizationProperty1, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 446);
            this.tableLayoutPanel1.TabIndex = 48;
            // 
            // ucKalaSerialProperty1
            // 
            this.ucKalaSerialProperty1.btnText = "انتخاب کالا سریال دار";
            this.ucKalaSerialProperty1.Changed = false;
            this.ucKalaSerialProperty1.ChangedKalaSerial = false;
            this.ucKalaSerialProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKalaSerialProperty1.Font = new System.Drawing.Font("B Koodak", 9F);
            this.ucKalaSerialProperty1.Location = new System.Drawing.Point(353, 3);
            this.ucKalaSerialProperty1.MyKalaSerial = null;
            this.ucKalaSerialProperty1.Name = "ucKalaSerialProperty1";
            this.ucKalaSerialProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this.ucKalaSerialProperty1, 2);
            this.ucKalaSerialProperty1.Size = new System.Drawing.Size(444, 58);
            this.ucKalaSerialProperty1.TabIndex = 48;
            this.ucKalaSerialProperty1.txtText = "";
            this.ucKalaSerialProperty1.txtWaterMarkText = "انتخاب کالا سریال دار";
            this.ucKalaSerialProperty1.KalaSerialChanged += new UserControls.ucKalaSerialProperty.delKalaSerialChanged(ucKalaSerialProperty1_KalaSerialChanged);
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = true;
            this.ucFinance_CycleProperty1.Changed = false;
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_CycleProperty1.Font = new System.Drawing.Font("B Koodak", 9F);
            this.ucFinance_CycleProperty1.LableText = "سال مالی";
            this.ucFinance_CycleProperty1.Location = new System.Drawing.Point(4, 3);
            this.ucFinance_CycleProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new System.Drawing.Size(342, 26);
            this.ucFinance_CycleProperty1.TabIndex = 49;
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = true;
            this.ucOrganizationProperty1.Changed = false;
            this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganizationProperty1.Font = new System.Drawing.Font("B Koodak", 9F);
            this.ucOrganizationProperty1.LableText = "واحد سازمانی";
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(4, 35);
            this.ucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(342, 26);
            this.ucOrganizationProperty1.TabIndex = 50;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("B Koodak", 9F);
            this.ucToolbar.Location = new System.Drawing.Point(0, 446);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(800, 34);
            this.ucToolbar.TabIndex = 47;
            // 
            // frmKalaSerialFollowReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmKalaSerialFollowReport";
            this.Text = "گزارش پیگیری سریال کالا";
            this.Load += new System.EventHandler(this.frmReasonOfDiscounting_Load);
            this.Shown += new System.EventHandler(this.frmReasonOfDiscounting_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private UserControls.ucGridJanusProperty ucGridList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private UserControls.ucKalaSerialProperty ucKalaSerialProperty1;
        private UserControls.ucToolbarProperty ucToolbar;
        private UserControls.ucFinance_CycleProperty ucFinance_CycleProperty1;
        private UserControls.ucOrganizationProperty ucOrganizationProperty1;

        #endregion
    }
}
