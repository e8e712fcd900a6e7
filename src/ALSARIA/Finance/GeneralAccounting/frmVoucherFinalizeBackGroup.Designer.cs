using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Finance.Coding;

namespace ALSARIA.Finance.GeneralAccounting
{
    partial class frmVoucherFinalizeBackGroup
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
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblmessage = new System.Windows.Forms.Label();
            this.txtCount = new ALSARIA.Controls.sTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pbMain = new System.Windows.Forms.ProgressBar();
            this.txtstatus = new ALSARIA.Controls.sTextBox();
            this.lblSuccess = new System.Windows.Forms.Label();
            this.lblFails = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.ucToolbar.Location = new System.Drawing.Point(0, 367);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(424, 34);
            this.ucToolbar.TabIndex = 45;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblCount, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblmessage, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtCount, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pbMain, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtstatus, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblSuccess, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblFails, 1, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(424, 367);
            this.tableLayoutPanel1.TabIndex = 46;
            // 
            // lblCount
            // 
            this.lblCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCount.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblCount.Location = new System.Drawing.Point(215, 64);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(206, 32);
            this.lblCount.TabIndex = 18;
            this.lblCount.Tag = "0";
            this.lblCount.Text = "تعداد اسنادهای انتخاب شده";
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblmessage
            // 
            this.lblmessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.lblmessage, 2);
            this.lblmessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblmessage.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold);
            this.lblmessage.ForeColor = System.Drawing.Color.Red;
            this.lblmessage.Location = new System.Drawing.Point(3, 0);
            this.lblmessage.Name = "lblmessage";
            this.lblmessage.Size = new System.Drawing.Size(418, 64);
            this.lblmessage.TabIndex = 18;
            this.lblmessage.Text = "عملیات ثبت برگشتی اسناد حسابداری";
            this.lblmessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCount
            // 
            this.txtCount.DisabledReplacePersianChar = false;
            this.txtCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCount.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtCount.HelpIndex = null;
            this.txtCount.Location = new System.Drawing.Point(3, 67);
            this.txtCount.MaxLength = 1000;
            this.txtCount.Multiline = true;
            this.txtCount.Name = "txtCount";
            this.txtCount.ReadOnly = true;
            this.txtCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCount.Size = new System.Drawing.Size(206, 26);
            this.txtCount.TabIndex = 6;
            this.txtCount.Tag = "5";
            this.txtCount.WaterMark = "";
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.label3.Location = new System.Drawing.Point(215, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(206, 32);
            this.label3.TabIndex = 18;
            this.label3.Tag = "0";
            this.label3.Text = "پیشرفت عملیات";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbMain
            // 
            this.pbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbMain.Location = new System.Drawing.Point(3, 99);
            this.pbMain.Name = "pbMain";
            this.pbMain.Size = new System.Drawing.Size(206, 26);
            this.pbMain.TabIndex = 19;
            // 
            // txtstatus
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtstatus, 2);
            this.txtstatus.DisabledReplacePersianChar = false;
            this.txtstatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtstatus.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtstatus.HelpIndex = null;
            this.txtstatus.Location = new System.Drawing.Point(3, 131);
            this.txtstatus.MaxLength = 1000;
            this.txtstatus.Multiline = true;
            this.txtstatus.Name = "txtstatus";
            this.txtstatus.ReadOnly = true;
            this.txtstatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtstatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtstatus.ShowlblClear = false;
            this.txtstatus.Size = new System.Drawing.Size(418, 201);
            this.txtstatus.TabIndex = 6;
            this.txtstatus.Tag = "5";
            this.txtstatus.WaterMark = "";
            // 
            // lblSuccess
            // 
            this.lblSuccess.BackColor = System.Drawing.SystemColors.Window;
            this.lblSuccess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSuccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSuccess.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblSuccess.ForeColor = System.Drawing.Color.Green;
            this.lblSuccess.Location = new System.Drawing.Point(215, 335);
            this.lblSuccess.Name = "lblSuccess";
            this.lblSuccess.Size = new System.Drawing.Size(206, 32);
            this.lblSuccess.TabIndex = 18;
            this.lblSuccess.Tag = "0";
            this.lblSuccess.Text = "...";
            this.lblSuccess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFails
            // 
            this.lblFails.BackColor = System.Drawing.SystemColors.Window;
            this.lblFails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFails.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblFails.ForeColor = System.Drawing.Color.Red;
            this.lblFails.Location = new System.Drawing.Point(3, 335);
            this.lblFails.Name = "lblFails";
            this.lblFails.Size = new System.Drawing.Size(206, 32);
            this.lblFails.TabIndex = 18;
            this.lblFails.Tag = "0";
            this.lblFails.Text = "...";
            this.lblFails.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frm_test
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 401);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.MinimumSize = new System.Drawing.Size(440, 440);
            this.Name = "frm_test";
            this.Text = "عملیات ثبت برگشتی اسناد حسابداری";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_test_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private ucToolbarProperty ucToolbar;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblCount;
        private Label lblmessage;
        private sTextBox txtCount;
        private Label label3;
        private ProgressBar pbMain;
        private sTextBox txtstatus;
        private Label lblSuccess;
        private Label lblFails;
    }
}
