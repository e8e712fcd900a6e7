using ALSARIA.Controls;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using System.Windows.Forms;
namespace ALSARIA.Trade.Control
{
    partial class ucContractFlow
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Component Designer generated code
        sTabPage tabContractFlow;
        TabPage tabCTFlow;
        sTreeView stvCTFlow;
        TableLayoutPanel tableLayoutPanel12;
        Label uiLabelControl4;
        ucTrackingCode uiInvoiceTrackingCode;
        Label uiLabelControl3;
        Label uiLabelControl7;
        Label uiLabelControl21;
        ucDateTime udtDateTime_cf;
        sTextBox uitxtNameAction_cf;
        sTextBox uitxtCreateName_cf;
        ucDate uiTarikh_cf;
        TabPage tabGridCTFlow;
        ucGridJanusProperty grcCTFlow;
        Label uiLabelControl11;
        sTextBox uitxtDesc_cf;
        Label uiLabelControl13;
        Label uiLabelControl14;
        ucDate uclTarikhI_cf;
        ucDate uclTarikhF_cf;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabContractFlow = new ALSARIA.Controls.sTabPage();
            this.tabCTFlow = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.stvCTFlow = new ALSARIA.Controls.sTreeView();
            this.uiLabelControl4 = new System.Windows.Forms.Label();
            this.uiInvoiceTrackingCode = new ALSARIA.UserControls.ucTrackingCode();
            this.uiLabelControl3 = new System.Windows.Forms.Label();
            this.uiLabelControl7 = new System.Windows.Forms.Label();
            this.uiLabelControl21 = new System.Windows.Forms.Label();
            this.udtDateTime_cf = new ALSARIA.UserControls.ucDateTime();
            this.uitxtNameAction_cf = new ALSARIA.Controls.sTextBox();
            this.uitxtCreateName_cf = new ALSARIA.Controls.sTextBox();
            this.uiTarikh_cf = new ALSARIA.UserControls.ucDate();
            this.uiLabelControl11 = new System.Windows.Forms.Label();
            this.uitxtDesc_cf = new ALSARIA.Controls.sTextBox();
            this.tabGridCTFlow = new System.Windows.Forms.TabPage();
            this.grcCTFlow = new ALSARIA.UserControls.ucGridJanusProperty();
            this.uiLabelControl13 = new System.Windows.Forms.Label();
            this.uiLabelControl14 = new System.Windows.Forms.Label();
            this.uclTarikhI_cf = new ALSARIA.UserControls.ucDate();
            this.uclTarikhF_cf = new ALSARIA.UserControls.ucDate();
            this.tabContractFlow.SuspendLayout();
            this.tabCTFlow.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.tabGridCTFlow.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabContractFlow
            // 
            this.tabContractFlow.Controls.Add(this.tabCTFlow);
            this.tabContractFlow.Controls.Add(this.tabGridCTFlow);
            this.tabContractFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabContractFlow.Location = new System.Drawing.Point(0, 0);
            this.tabContractFlow.Name = "tabContractFlow";
            this.tabContractFlow.RightToLeftLayout = true;
            this.tabContractFlow.SelectedIndex = 0;
            this.tabContractFlow.Size = new System.Drawing.Size(696, 363);
            this.tabContractFlow.TabIndex = 40;
            // 
            // tabCTFlow
            // 
            this.tabCTFlow.BackColor = System.Drawing.SystemColors.Control;
            this.tabCTFlow.Controls.Add(this.tableLayoutPanel12);
            this.tabCTFlow.Location = new System.Drawing.Point(4, 24);
            this.tabCTFlow.Name = "tabCTFlow";
            this.tabCTFlow.Padding = new System.Windows.Forms.Padding(3);
            this.tabCTFlow.Size = new System.Drawing.Size(688, 335);
            this.tabCTFlow.TabIndex = 0;
            this.tabCTFlow.Text = "اطلاعات";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 3;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanel12.Controls.Add(this.stvCTFlow, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.uiLabelControl4, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.uiInvoiceTrackingCode, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.uiLabelControl3, 1, 2);
            this.tableLayoutPanel12.Controls.Add(this.uiLabelControl7, 1, 5);
            this.tableLayoutPanel12.Controls.Add(this.uiLabelControl21, 1, 6);
            this.tableLayoutPanel12.Controls.Add(this.udtDateTime_cf, 2, 6);
            this.tableLayoutPanel12.Controls.Add(this.uitxtNameAction_cf, 2, 2);
            this.tableLayoutPanel12.Controls.Add(this.uitxtCreateName_cf, 2, 5);
            this.tableLayoutPanel12.Controls.Add(this.uiTarikh_cf, 2, 1);
            this.tableLayoutPanel12.Controls.Add(this.uiLabelControl11, 1, 7);
            this.tableLayoutPanel12.Controls.Add(this.uitxtDesc_cf, 2, 7);
            this.tableLayoutPanel12.Controls.Add(this.uiLabelControl13, 1, 3);
            this.tableLayoutPanel12.Controls.Add(this.uiLabelControl14, 1, 4);
            this.tableLayoutPanel12.Controls.Add(this.uclTarikhI_cf, 2, 3);
            this.tableLayoutPanel12.Controls.Add(this.uclTarikhF_cf, 2, 4);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 8;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(682, 329);
            this.tableLayoutPanel12.TabIndex = 2;
            // 
            // stvCTFlow
            // 
            this.stvCTFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stvCTFlow.Location = new System.Drawing.Point(353, 3);
            this.stvCTFlow.Name = "stvCTFlow";
            this.stvCTFlow.RightToLeftLayout = true;
            this.tableLayoutPanel12.SetRowSpan(this.stvCTFlow, 8);
            this.stvCTFlow.Size = new System.Drawing.Size(326, 323);
            this.stvCTFlow.TabIndex = 1;
            this.stvCTFlow.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.stvCTFlow_NodeMouseClick);
            // 
            // uiLabelControl4
            // 
            this.uiLabelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiLabelControl4.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.uiLabelControl4.Location = new System.Drawing.Point(233, 32);
            this.uiLabelControl4.Name = "uiLabelControl4";
            this.uiLabelControl4.Size = new System.Drawing.Size(114, 32);
            this.uiLabelControl4.TabIndex = 41;
            this.uiLabelControl4.Tag = "R";
            this.uiLabelControl4.Text = "تاریخ:";
            this.uiLabelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiInvoiceTrackingCode
            // 
            this.uiInvoiceTrackingCode.Changed = false;
            this.tableLayoutPanel12.SetColumnSpan(this.uiInvoiceTrackingCode, 2);
            this.uiInvoiceTrackingCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiInvoiceTrackingCode.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.uiInvoiceTrackingCode.LabelText = "شماره پیگیری : ";
            this.uiInvoiceTrackingCode.Location = new System.Drawing.Point(3, 3);
            this.uiInvoiceTrackingCode.lstColumnsSize = new int[] {
            120};
            this.uiInvoiceTrackingCode.Mat_ID = ((long)(0));
            this.uiInvoiceTrackingCode.Name = "uiInvoiceTrackingCode";
            this.uiInvoiceTrackingCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiInvoiceTrackingCode.Size = new System.Drawing.Size(344, 26);
            this.uiInvoiceTrackingCode.TabIndex = 40;
            this.uiInvoiceTrackingCode.txtText = "0";
            // 
            // uiLabelControl3
            // 
            this.uiLabelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiLabelControl3.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.uiLabelControl3.Location = new System.Drawing.Point(233, 64);
            this.uiLabelControl3.Name = "uiLabelControl3";
            this.uiLabelControl3.Size = new System.Drawing.Size(114, 32);
            this.uiLabelControl3.TabIndex = 41;
            this.uiLabelControl3.Tag = "R";
            this.uiLabelControl3.Text = "نام عملیات :";
            this.uiLabelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiLabelControl7
            // 
            this.uiLabelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiLabelControl7.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.uiLabelControl7.Location = new System.Drawing.Point(233, 160);
            this.uiLabelControl7.Name = "uiLabelControl7";
            this.uiLabelControl7.Size = new System.Drawing.Size(114, 32);
            this.uiLabelControl7.TabIndex = 41;
            this.uiLabelControl7.Tag = "R";
            this.uiLabelControl7.Text = "ایجاد کننده : ";
            this.uiLabelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiLabelControl21
            // 
            this.uiLabelControl21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiLabelControl21.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.uiLabelControl21.Location = new System.Drawing.Point(233, 192);
            this.uiLabelControl21.Name = "uiLabelControl21";
            this.uiLabelControl21.Size = new System.Drawing.Size(114, 32);
            this.uiLabelControl21.TabIndex = 41;
            this.uiLabelControl21.Tag = "R";
            this.uiLabelControl21.Text = "تاریخ - ساعت :";
            this.uiLabelControl21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // udtDateTime_cf
            // 
            this.udtDateTime_cf.Changed = false;
            this.udtDateTime_cf.Dock = System.Windows.Forms.DockStyle.Left;
            this.udtDateTime_cf.Enabled = false;
            this.udtDateTime_cf.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.udtDateTime_cf.Location = new System.Drawing.Point(3, 195);
            this.udtDateTime_cf.lstColumnsSize = new int[] {
            150,
            70};
            this.udtDateTime_cf.Name = "udtDateTime_cf";
            this.udtDateTime_cf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.udtDateTime_cf.Size = new System.Drawing.Size(224, 26);
            this.udtDateTime_cf.TabIndex = 42;
            // 
            // uitxtNameAction_cf
            // 
            this.uitxtNameAction_cf.DisabledReplacePersianChar = false;
            this.uitxtNameAction_cf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uitxtNameAction_cf.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.uitxtNameAction_cf.HelpIndex = null;
            this.uitxtNameAction_cf.Location = new System.Drawing.Point(3, 67);
            this.uitxtNameAction_cf.Multiline = true;
            this.uitxtNameAction_cf.Name = "uitxtNameAction_cf";
            this.uitxtNameAction_cf.ReadOnly = true;
            this.uitxtNameAction_cf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uitxtNameAction_cf.Size = new System.Drawing.Size(224, 26);
            this.uitxtNameAction_cf.TabIndex = 43;
            this.uitxtNameAction_cf.Tag = "*";
            this.uitxtNameAction_cf.WaterMark = "";
            // 
            // uitxtCreateName_cf
            // 
            this.uitxtCreateName_cf.DisabledReplacePersianChar = false;
            this.uitxtCreateName_cf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uitxtCreateName_cf.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.uitxtCreateName_cf.HelpIndex = null;
            this.uitxtCreateName_cf.Location = new System.Drawing.Point(3, 163);
            this.uitxtCreateName_cf.Multiline = true;
            this.uitxtCreateName_cf.Name = "uitxtCreateName_cf";
            this.uitxtCreateName_cf.ReadOnly = true;
            this.uitxtCreateName_cf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uitxtCreateName_cf.Size = new System.Drawing.Size(224, 26);
            this.uitxtCreateName_cf.TabIndex = 43;
            this.uitxtCreateName_cf.Tag = "*";
            this.uitxtCreateName_cf.WaterMark = "";
            // 
            // uiTarikh_cf
            // 
            this.uiTarikh_cf.BackColor = System.Drawing.Color.LightSlateGray;
            this.uiTarikh_cf.Changed = false;
            this.uiTarikh_cf.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTarikh_cf.Dock = System.Windows.Forms.DockStyle.Left;
            this.uiTarikh_cf.Enabled = false;
            this.uiTarikh_cf.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.uiTarikh_cf.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.uiTarikh_cf.Location = new System.Drawing.Point(77, 35);
            this.uiTarikh_cf.Name = "uiTarikh_cf";
            this.uiTarikh_cf.Padding = new System.Windows.Forms.Padding(1);
            this.uiTarikh_cf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiTarikh_cf.Size = new System.Drawing.Size(150, 26);
            this.uiTarikh_cf.TabIndex = 44;
            this.uiTarikh_cf.Tag = "*";
            // 
            // uiLabelControl11
            // 
            this.uiLabelControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiLabelControl11.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.uiLabelControl11.Location = new System.Drawing.Point(233, 224);
            this.uiLabelControl11.Name = "uiLabelControl11";
            this.uiLabelControl11.Size = new System.Drawing.Size(114, 105);
            this.uiLabelControl11.TabIndex = 41;
            this.uiLabelControl11.Tag = "R";
            this.uiLabelControl11.Text = "درباره : ";
            this.uiLabelControl11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // uitxtDesc_cf
            // 
            this.uitxtDesc_cf.DisabledReplacePersianChar = false;
            this.uitxtDesc_cf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uitxtDesc_cf.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.uitxtDesc_cf.HelpIndex = null;
            this.uitxtDesc_cf.Location = new System.Drawing.Point(3, 227);
            this.uitxtDesc_cf.Multiline = true;
            this.uitxtDesc_cf.Name = "uitxtDesc_cf";
            this.uitxtDesc_cf.ReadOnly = true;
            this.uitxtDesc_cf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uitxtDesc_cf.Size = new System.Drawing.Size(224, 99);
            this.uitxtDesc_cf.TabIndex = 43;
            this.uitxtDesc_cf.Tag = "*";
            this.uitxtDesc_cf.WaterMark = "";
            // 
            // tabGridCTFlow
            // 
            this.tabGridCTFlow.BackColor = System.Drawing.SystemColors.Control;
            this.tabGridCTFlow.Controls.Add(this.grcCTFlow);
            this.tabGridCTFlow.Location = new System.Drawing.Point(4, 24);
            this.tabGridCTFlow.Name = "tabGridCTFlow";
            this.tabGridCTFlow.Padding = new System.Windows.Forms.Padding(3);
            this.tabGridCTFlow.Size = new System.Drawing.Size(688, 260);
            this.tabGridCTFlow.TabIndex = 1;
            this.tabGridCTFlow.Text = "گردش اطلاعات";
            // 
            // grcCTFlow
            // 
            this.grcCTFlow.Changed = false;
            this.grcCTFlow.DataSource = null;
            this.grcCTFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcCTFlow.Font = new System.Drawing.Font("B Nazanin", 9F);
            this.grcCTFlow.Location = new System.Drawing.Point(3, 3);
            this.grcCTFlow.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grcCTFlow.Name = "grcCTFlow";
            this.grcCTFlow.NextControlForSendingFocuse = null;
            this.grcCTFlow.PrintSettings = null;
            this.grcCTFlow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grcCTFlow.ShowColumnHeader = true;
            this.grcCTFlow.ShowFilterBar = true;
            this.grcCTFlow.ShowGroupBox = false;
            this.grcCTFlow.ShowGroupTotal = true;
            this.grcCTFlow.ShowLblSelectAll = false;
            this.grcCTFlow.ShowRowHeader = true;
            this.grcCTFlow.ShowToolBar = true;
            this.grcCTFlow.ShowTotalRow = true;
            this.grcCTFlow.Size = new System.Drawing.Size(682, 254);
            this.grcCTFlow.TabIndex = 46;
            // 
            // uiLabelControl13
            // 
            this.uiLabelControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiLabelControl13.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.uiLabelControl13.Location = new System.Drawing.Point(233, 96);
            this.uiLabelControl13.Name = "uiLabelControl13";
            this.uiLabelControl13.Size = new System.Drawing.Size(114, 32);
            this.uiLabelControl13.TabIndex = 41;
            this.uiLabelControl13.Tag = "R";
            this.uiLabelControl13.Text = "تاریخ فعالیت از :";
            this.uiLabelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiLabelControl14
            // 
            this.uiLabelControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiLabelControl14.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.uiLabelControl14.Location = new System.Drawing.Point(233, 128);
            this.uiLabelControl14.Name = "uiLabelControl14";
            this.uiLabelControl14.Size = new System.Drawing.Size(114, 32);
            this.uiLabelControl14.TabIndex = 41;
            this.uiLabelControl14.Tag = "R";
            this.uiLabelControl14.Text = "تاریخ فعالیت تا :";
            this.uiLabelControl14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uclTarikhI_cf
            // 
            this.uclTarikhI_cf.BackColor = System.Drawing.Color.LightSlateGray;
            this.uclTarikhI_cf.Changed = false;
            this.uclTarikhI_cf.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uclTarikhI_cf.Dock = System.Windows.Forms.DockStyle.Left;
            this.uclTarikhI_cf.Enabled = false;
            this.uclTarikhI_cf.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.uclTarikhI_cf.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.uclTarikhI_cf.Location = new System.Drawing.Point(77, 99);
            this.uclTarikhI_cf.Name = "uclTarikhI_cf";
            this.uclTarikhI_cf.Padding = new System.Windows.Forms.Padding(1);
            this.uclTarikhI_cf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uclTarikhI_cf.Size = new System.Drawing.Size(150, 26);
            this.uclTarikhI_cf.TabIndex = 44;
            this.uclTarikhI_cf.Tag = "*";
            // 
            // uclTarikhF_cf
            // 
            this.uclTarikhF_cf.BackColor = System.Drawing.Color.LightSlateGray;
            this.uclTarikhF_cf.Changed = false;
            this.uclTarikhF_cf.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uclTarikhF_cf.Dock = System.Windows.Forms.DockStyle.Left;
            this.uclTarikhF_cf.Enabled = false;
            this.uclTarikhF_cf.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.uclTarikhF_cf.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.uclTarikhF_cf.Location = new System.Drawing.Point(77, 131);
            this.uclTarikhF_cf.Name = "uclTarikhF_cf";
            this.uclTarikhF_cf.Padding = new System.Windows.Forms.Padding(1);
            this.uclTarikhF_cf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uclTarikhF_cf.Size = new System.Drawing.Size(150, 26);
            this.uclTarikhF_cf.TabIndex = 44;
            this.uclTarikhF_cf.Tag = "*";
            // 
            // ucContractFlow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabContractFlow);
            this.Name = "ucContractFlow";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(696, 363);
            this.tabContractFlow.ResumeLayout(false);
            this.tabCTFlow.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.tabGridCTFlow.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
