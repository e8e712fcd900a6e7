using ALSARIA.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.ManagementAccounting
{
    public partial class FrmCloseFinance_CycleMovaghat : frmBaseNew
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        ucFinance_CycleProperty ucFinance_CycleProperty1;
        ucOrganizationProperty ucOrganizationProperty1;
        ucMoinProperty ucMoinProperty1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox4;
        private ucToolbarProperty ucToolbarProperty1;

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
            ucFinance_CycleProperty1 = new ucFinance_CycleProperty();
            ucOrganizationProperty1 = new ucOrganizationProperty();
            ucMoinProperty1 = new ucMoinProperty();
            groupBox2 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            groupBox4 = new System.Windows.Forms.GroupBox();
            ucToolbarProperty1 = new ucToolbarProperty();
            groupBox2.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            groupBox4.SuspendLayout();
            SuspendLayout();
            // 
            // ucFinance_CycleProperty1
            // 
            ucFinance_CycleProperty1.AddBlankRow = false;
            ucFinance_CycleProperty1.Changed = false;
            ucFinance_CycleProperty1.DisplayMember = "";
            ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucFinance_CycleProperty1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucFinance_CycleProperty1.LableText = "سال مالی";
            ucFinance_CycleProperty1.Location = new System.Drawing.Point(3, 3);
            ucFinance_CycleProperty1.lstColumnsSize = new int[] { 120 };
            ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucFinance_CycleProperty1.SelectedValue = null;
            ucFinance_CycleProperty1.SelectedYear = null;
            ucFinance_CycleProperty1.Size = new System.Drawing.Size(472, 26);
            ucFinance_CycleProperty1.TabIndex = 0;
            // 
            // ucOrganizationProperty1
            // 
            ucOrganizationProperty1.AddBlankRow = false;
            ucOrganizationProperty1.Changed = false;
            ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucOrganizationProperty1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucOrganizationProperty1.LableText = "واحد سازمانی";
            ucOrganizationProperty1.Location = new System.Drawing.Point(3, 35);
            ucOrganizationProperty1.lstColumnsSize = new int[] { 120 };
            ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucOrganizationProperty1.SelectedOrganization = null;
            ucOrganizationProperty1.SelectedValue = null;
            ucOrganizationProperty1.Size = new System.Drawing.Size(472, 26);
            ucOrganizationProperty1.TabIndex = 1;
            // 
            // ucMoinProperty1
            // 
            ucMoinProperty1.btnText = "...";
            ucMoinProperty1.Changed = false;
            ucMoinProperty1.ChangedMoin = false;
            ucMoinProperty1.Dock = System.Windows.Forms.DockStyle.Top;
            ucMoinProperty1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucMoinProperty1.LabelText = "حساب";
            ucMoinProperty1.lblText = "";
            ucMoinProperty1.Location = new System.Drawing.Point(3, 19);
            ucMoinProperty1.lstColumnsSize = new int[] { 120, 100, 50 };
            ucMoinProperty1.Margin = new System.Windows.Forms.Padding(2);
            ucMoinProperty1.MyMoin = null;
            ucMoinProperty1.Name = "ucMoinProperty1";
            ucMoinProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucMoinProperty1.Size = new System.Drawing.Size(466, 26);
            ucMoinProperty1.TabIndex = 3;
            ucMoinProperty1.txtText = "";
            ucMoinProperty1.txtWaterMarkText = "جستجو...";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(tableLayoutPanel1);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox2.Location = new System.Drawing.Point(0, 0);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(484, 178);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            groupBox2.Text = "اطلاعات";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(ucFinance_CycleProperty1, 0, 0);
            tableLayoutPanel1.Controls.Add(ucOrganizationProperty1, 0, 1);
            tableLayoutPanel1.Controls.Add(groupBox4, 0, 2);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(478, 156);
            tableLayoutPanel1.TabIndex = 0;
            //
            // groupBox4
            //
            groupBox4.Controls.Add(ucMoinProperty1);
            groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox4.Location = new System.Drawing.Point(3, 67);
            groupBox4.Name = "groupBox4";
            tableLayoutPanel1.SetRowSpan(groupBox4, 2);
            groupBox4.Size = new System.Drawing.Size(472, 58);
            groupBox4.TabIndex = 4;
            groupBox4.TabStop = false;
            groupBox4.Text = "تعیین حساب";
            // 
            // ucToolbarProperty1
            // 
            ucToolbarProperty1.Changed = false;
            ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            ucToolbarProperty1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucToolbarProperty1.Location = new System.Drawing.Point(0, 178);
            ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            ucToolbarProperty1.Name = "ucToolbarProperty1";
            ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucToolbarProperty1.Size = new System.Drawing.Size(484, 34);
            ucToolbarProperty1.TabIndex = 3;
            // 
            // FrmCloseFinance_CycleMovaghat
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(484, 212);
            Controls.Add(groupBox2);
            Controls.Add(ucToolbarProperty1);
            MinimumSize = new System.Drawing.Size(500, 250);
            Name = "FrmCloseFinance_CycleMovaghat";
            Text = "بستن موقت سال مالی";
            Load += new System.EventHandler(frmCloseCycle_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmCloseCycle_KeyDown);
            groupBox2.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
