using ALSARIA.Enums;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Drawing;
using ALSARIA.EntityView;
using ALSARIA.Utility;

namespace ALSARIA.Finance.SanadHandler
{
    partial class frmSanadHandler
    {
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblTarikh;
        private ALSARIA.Controls.sTextBox txtSharh;
        private System.Windows.Forms.Label lblSharh;
        private ALSARIA.UserControls.ucVoucherSubjectProperty ucVoucherSubject;
        private ALSARIA.UserControls.ucGridJanusProperty ucGrid;
        private ALSARIA.UserControls.ucTrackingCode ucTrackingCode;
        private ALSARIA.UserControls.ucKarbarSabtKonandehProperty ucKarbarSabtKonandeh;
        private ALSARIA.UserControls.ucMarjaAkhzSanadProperty ucMarjaAkhzSanad;
        public ALSARIA.UserControls.ucVaziatSanadProperty ucVaziatSanad;
        private ALSARIA.UserControls.ucNoeSanadProperty ucNoeSanad;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCode;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganization;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinanceCycle;
        private ALSARIA.UserControls.ucDateTime ucDateTime;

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
            this.lblTarikh = new System.Windows.Forms.Label();
            this.txtSharh = new ALSARIA.Controls.sTextBox();
            this.lblSharh = new System.Windows.Forms.Label();
            this.ucVoucherSubject = new ALSARIA.UserControls.ucVoucherSubjectProperty();
            this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucTrackingCode = new ALSARIA.UserControls.ucTrackingCode();
            this.ucKarbarSabtKonandeh = new ALSARIA.UserControls.ucKarbarSabtKonandehProperty();
            this.ucMarjaAkhzSanad = new ALSARIA.UserControls.ucMarjaAkhzSanadProperty();
            this.ucVaziatSanad = new ALSARIA.UserControls.ucVaziatSanadProperty();
            this.ucNoeSanad = new ALSARIA.UserControls.ucNoeSanadProperty();
            this.ucAutoCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFinanceCycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.ucDateTime = new ALSARIA.UserControls.ucDateTime();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Location = new System.Drawing.Point(0, 529);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbarProperty1";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(784, 32);
            this.ucToolbar.TabIndex = 38;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 255F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel1.Controls.Add(this.lblTarikh, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtSharh, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblSharh, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.ucVoucherSubject, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucGrid, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucTrackingCode, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucKarbarSabtKonandeh, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucMarjaAkhzSanad, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucVaziatSanad, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucNoeSanad, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCode, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganization, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFinanceCycle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucDateTime, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(784, 529);
            this.tableLayoutPanel1.TabIndex = 39;
            // 
            // lblTarikh
            // 
            this.lblTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikh.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTarikh.Location = new System.Drawing.Point(687, 96);
            this.lblTarikh.Name = "lblTarikh";
            this.lblTarikh.Size = new System.Drawing.Size(94, 32);
            this.lblTarikh.TabIndex = 53;
            this.lblTarikh.Tag = "";
            this.lblTarikh.Text = "تاریخ سند";
            this.lblTarikh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSharh
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtSharh, 3);
            this.txtSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSharh.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSharh.HelpIndex = null;
            this.txtSharh.Location = new System.Drawing.Point(3, 500);
            this.txtSharh.MaxLength = 200;
            this.txtSharh.Multiline = true;
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSharh.Size = new System.Drawing.Size(678, 26);
            this.txtSharh.TabIndex = 51;
            this.txtSharh.Tag = "";
            this.txtSharh.WaterMark = "شرح";
            // 
            // lblSharh
            // 
            this.lblSharh.AutoEllipsis = true;
            this.lblSharh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSharh.Location = new System.Drawing.Point(687, 497);
            this.lblSharh.Name = "lblsharh";
            this.lblSharh.Size = new System.Drawing.Size(94, 32);
            this.lblSharh.TabIndex = 52;
            this.lblSharh.Tag = "";
            this.lblSharh.Text = "شرح";
            this.lblSharh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucVoucherSubject
            // 
            this.ucVoucherSubject.btnText = "...";
            this.ucVoucherSubject.ChangedVoucherSubject = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucVoucherSubject, 3);
            this.ucVoucherSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucVoucherSubject.LabelText = "طرف حساب :";
            this.ucVoucherSubject.lblText = "";
            this.ucVoucherSubject.Location = new System.Drawing.Point(354, 131);
            this.ucVoucherSubject.lstColumnsSize = new int[] {
        100,
        160,
        50};
            this.ucVoucherSubject.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucVoucherSubject.MyVoucherSubject = null;
            this.ucVoucherSubject.Name = "ucVoucherSubjectProperty1";
            this.ucVoucherSubject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucVoucherSubject.Size = new System.Drawing.Size(426, 26);
            this.ucVoucherSubject.TabIndex = 42;
            this.ucVoucherSubject.txtText = "";
            this.ucVoucherSubject.txtWaterMarkText = "جستجوی طرف حساب مورد نظر";
            // 
            // ucGrid
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucGrid, 4);
            this.ucGrid.DataSource = null;
            this.ucGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid.Location = new System.Drawing.Point(3, 165);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ucGrid.Name = "ucGridJanusProperty1";
            this.ucGrid.NextControlForSendingFocuse = null;
            this.ucGrid.PrintSettings = null;
            this.ucGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid.ShowColumnHeader = true;
            this.ucGrid.ShowFilterBar = false;
            this.ucGrid.ShowGroupBox = false;
            this.ucGrid.ShowGroupTotal = true;
            this.ucGrid.ShowLblSelectAll = false;
            this.ucGrid.ShowRowHeader = true;
            this.ucGrid.ShowToolBar = true;
            this.ucGrid.ShowTotalRow = true;
            this.ucGrid.Size = new System.Drawing.Size(778, 327);
            this.ucGrid.TabIndex = 43;
            // 
            // ucTrackingCode
            // 
            this.ucTrackingCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTrackingCode.LabelText = "شماره پیگیری:";
            this.ucTrackingCode.Location = new System.Drawing.Point(4, 3);
            this.ucTrackingCode.lstColumnsSize = new int[] {
        120};
            this.ucTrackingCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTrackingCode.Mat_ID = 0;
            this.ucTrackingCode.Name = "ucTrackingCode1";
            this.ucTrackingCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTrackingCode.Size = new System.Drawing.Size(342, 26);
            this.ucTrackingCode.TabIndex = 50;
            this.ucTrackingCode.txtText = "000000000000000000";
            // 
            // ucKarbarSabtKonandeh
            // 
            this.ucKarbarSabtKonandeh.CodeKarbar = 0;
            this.ucKarbarSabtKonandeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKarbarSabtKonandeh.LabelText = "ثبت کننده سند:";
            this.ucKarbarSabtKonandeh.Location = new System.Drawing.Point(4, 35);
            this.ucKarbarSabtKonandeh.lstColumnsSize = new int[] {
        120};
            this.ucKarbarSabtKonandeh.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucKarbarSabtKonandeh.Name = "ucKarbarSabtKonandehProperty1";
            this.ucKarbarSabtKonandeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKarbarSabtKonandeh.Size = new System.Drawing.Size(342, 26);
            this.ucKarbarSabtKonandeh.TabIndex = 44;
            this.ucKarbarSabtKonandeh.TabStop = false;
            this.ucKarbarSabtKonandeh.txtText = "";
            // 
            // ucMarjaAkhzSanad
            // 
            this.ucMarjaAkhzSanad.AddBlankRow = false;
            this.ucMarjaAkhzSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMarjaAkhzSanad.Enabled = false;
            this.ucMarjaAkhzSanad.LableText = "مرجع منبع سند:";
            this.ucMarjaAkhzSanad.Location = new System.Drawing.Point(4, 67);
            this.ucMarjaAkhzSanad.lstColumnsSize = new int[] {
        120};
            this.ucMarjaAkhzSanad.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucMarjaAkhzSanad.Name = "ucMarjaAkhzSanadProperty1";
            this.ucMarjaAkhzSanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucMarjaAkhzSanad.Size = new System.Drawing.Size(342, 26);
            this.ucMarjaAkhzSanad.TabIndex = 43;
            // 
            // ucVaziatSanad
            // 
            this.ucVaziatSanad.AddBlankRow = false;
            this.ucVaziatSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucVaziatSanad.Enabled = false;
            this.ucVaziatSanad.LableText = "وضعیت سند:";
            this.ucVaziatSanad.Location = new System.Drawing.Point(4, 99);
            this.ucVaziatSanad.lstColumnsSize = new int[] {
        120};
            this.ucVaziatSanad.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucVaziatSanad.Name = "ucVaziatSanadProperty1";
            this.ucVaziatSanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucVaziatSanad.Size = new System.Drawing.Size(342, 26);
            this.ucVaziatSanad.TabIndex = 48;
            // 
            // ucNoeSanad
            // 
            this.ucNoeSanad.AddBlankRow = false;
            this.ucNoeSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucNoeSanad.Enabled = false;
            this.ucNoeSanad.LableText = "نوع سند:";
            this.ucNoeSanad.Location = new System.Drawing.Point(4, 131);
            this.ucNoeSanad.lstColumnsSize = new int[] {
        120};
            this.ucNoeSanad.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucNoeSanad.Name = "ucNoeSanadProperty1";
            this.ucNoeSanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucNoeSanad.Size = new System.Drawing.Size(342, 26);
            this.ucNoeSanad.TabIndex = 42;
            this.ucNoeSanad.TabStop = false;
            // 
            // ucAutoCode
            // 
            this.ucAutoCode.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAutoCode, 2);
            this.ucAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAutoCode.LabelText = "شماره سند:    ";
            this.ucAutoCode.Location = new System.Drawing.Point(432, 67);
            this.ucAutoCode.lstColumnsSize = new int[] {
        100,
        160,
        100};
            this.ucAutoCode.Name = "txtCode";
            this.ucAutoCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCode.ShowDeleteButton = false;
            this.ucAutoCode.ShowEditButton = false;
            this.ucAutoCode.Size = new System.Drawing.Size(349, 26);
            this.ucAutoCode.TabIndex = 41;
            this.ucAutoCode.txtText = "";
            this.ucAutoCode.txtWaterMarkText = "جستجوی طرف حساب مورد نظر";
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganization, 2);
            this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganization.LableText = "واحد مالی:";
            this.ucOrganization.Location = new System.Drawing.Point(433, 35);
            this.ucOrganization.lstColumnsSize = new int[] {
        100};
            this.ucOrganization.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganization.Name = "ucOrganizationProperty1";
            this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization.SaveSetting = true;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(347, 26);
            this.ucOrganization.TabIndex = 46;
            // 
            // ucFinanceCycle
            // 
            this.ucFinanceCycle.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFinanceCycle, 2);
            this.ucFinanceCycle.DisplayMember = "";
            this.ucFinanceCycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinanceCycle.LableText = "سال مالی:";
            this.ucFinanceCycle.Location = new System.Drawing.Point(433, 3);
            this.ucFinanceCycle.lstColumnsSize = new int[] {
        100};
            this.ucFinanceCycle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinanceCycle.Name = "ucFinance_CycleProperty1";
            this.ucFinanceCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinanceCycle.SaveSetting = true;
            this.ucFinanceCycle.SelectedValue = null;
            this.ucFinanceCycle.SelectedYear = null;
            this.ucFinanceCycle.Size = new System.Drawing.Size(347, 26);
            this.ucFinanceCycle.TabIndex = 45;
            // 
            // ucDateTime
            // 
            this.ucDateTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDateTime.Location = new System.Drawing.Point(433, 99);
            this.ucDateTime.lstColumnsSize = new int[] {
        160,
        90};
            this.ucDateTime.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucDateTime.Name = "ucDateTime1";
            this.ucDateTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDateTime.Size = new System.Drawing.Size(247, 26);
            this.ucDateTime.TabIndex = 47;
            // 
            // frmSanadHandler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmSanadHandler";
            this.Text = "سند حسابداری";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSanadHandler_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
