using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using System.ComponentModel;
using System.Windows.Forms;

namespace ALSARIA.Help
{
    partial class frmNewsAdd
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.components = new Container();
            this.tlbTop = new ucToolbarProperty();
            this.tblMain = new TableLayoutPanel();
            this.uctOtherProperty = new ALSARIA.UserControls.ucOtherProperty();
            this.tabControl1 = new TabControl();
            this.tbSummary = new TabPage();
            this.ucMarkdowm1 = new ALSARIA.Markdown.ucMarkdowm();
            this.tabPage1 = new TabPage();
            this.textEditor1 = new UserControls.ucTextEditor();
            this.ucTracking_Number1 = new ALSARIA.UserControls.ucTrackingCode();
            this.chkStatus = new sCheckBox();
            this.label2 = new Label();
            this.txtTitle = new sTextBox();
            this.label1 = new Label();
            this.txtName = new sTextBox();
            this.label4 = new Label();
            this.txtTag = new sTextBox();
            this.ucDate = new UserControls.ucDate();
            this.label7 = new Label();
            this.txtCta = new sTextBox();
            this.label3 = new Label();
            this.tblMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tbSummary.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            //
            // tlbTop
            //
            this.tlbTop.Changed = false;
            this.tlbTop.Dock = DockStyle.Bottom;
            this.tlbTop.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tlbTop.Location = new System.Drawing.Point(0, 454);
            this.tlbTop.Margin = new Padding(0);
            this.tlbTop.Name = "tlbTop";
            this.tlbTop.RightToLeft = RightToLeft.Yes;
            this.tlbTop.Size = new System.Drawing.Size(658, 31);
            this.tlbTop.TabIndex = 1;
            //
            // tblMain
            //
            this.tblMain.ColumnCount = 4;
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tblMain.Controls.Add(this.uctOtherProperty, 0, 2);
            this.tblMain.Controls.Add(this.tabControl1, 0, 7);
            this.tblMain.Controls.Add(this.ucTracking_Number1, 0, 0);
            this.tblMain.Controls.Add(this.chkStatus, 2, 1);
            this.tblMain.Controls.Add(this.label2, 0, 3);
            this.tblMain.Controls.Add(this.txtTitle, 1, 3);
            this.tblMain.Controls.Add(this.label1, 0, 4);
            this.tblMain.Controls.Add(this.txtName, 1, 4);
            this.tblMain.Controls.Add(this.label4, 0, 6);
            this.tblMain.Controls.Add(this.txtTag, 1, 6);
            this.tblMain.Controls.Add(this.ucDate, 1, 1);
            this.tblMain.Controls.Add(this.label7, 0, 1);
            this.tblMain.Controls.Add(this.txtCta, 1, 5);
            this.tblMain.Controls.Add(this.label3, 0, 5);
            this.tblMain.Dock = DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 8;
            this.tblMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tblMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tblMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tblMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tblMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tblMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tblMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tblMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblMain.Size = new System.Drawing.Size(658, 454);
            this.tblMain.TabIndex = 0;
            //
            // uctOtherProperty
            //
            this.uctOtherProperty.btnText = "<<";
            this.uctOtherProperty.Changed = false;
            this.uctOtherProperty.ChangedOtherProperty = false;
            this.tblMain.SetColumnSpan(this.uctOtherProperty, 4);
            this.uctOtherProperty.Dock = DockStyle.Fill;
            this.uctOtherProperty.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uctOtherProperty.LabelText = "تصویر شاخص";
            this.uctOtherProperty.lblText = "";
            this.uctOtherProperty.Location = new System.Drawing.Point(3, 67);
            this.uctOtherProperty.lstColumnsSize = new int[] {130, 100, 50};
            this.uctOtherProperty.MyOtherProperty = null;
            this.uctOtherProperty.Name = "uctOtherProperty";
            this.uctOtherProperty.RightToLeft = RightToLeft.Yes;
            this.uctOtherProperty.Size = new System.Drawing.Size(652, 26);
            this.uctOtherProperty.TabIndex = 23;
            this.uctOtherProperty.txtText = "نامعلوم";
            this.uctOtherProperty.txtWaterMarkText = "تصویر شاخص";
            //
            // tabControl1
            //
            this.tblMain.SetColumnSpan(this.tabControl1, 4);
            this.tabControl1.Controls.Add(this.tbSummary);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 227);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(652, 224);
            this.tabControl1.TabIndex = 7;
            //
            // tbSummary
            //
            this.tbSummary.BackColor = System.Drawing.SystemColors.Control;
            this.tbSummary.Controls.Add(this.ucMarkdowm1);
            this.tbSummary.Location = new System.Drawing.Point(4, 25);
            this.tbSummary.Name = "tbSummary";
            this.tbSummary.Padding = new Padding(3);
            this.tbSummary.Size = new System.Drawing.Size(644, 195);
            this.tbSummary.TabIndex = 0;
            this.tbSummary.Text = "محتوای خبر";
            //
            // ucMarkdowm1
            //
            this.ucMarkdowm1.Changed = false;
            this.ucMarkdowm1.Dock = DockStyle.Fill;
            this.ucMarkdowm1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ucMarkdowm1.Location = new System.Drawing.Point(3, 3);
            this.ucMarkdowm1.MdText = "";
            this.ucMarkdowm1.Name = "ucMarkdowm1";
            this.ucMarkdowm1.RightToLeft = RightToLeft.Yes;
            this.ucMarkdowm1.Size = new System.Drawing.Size(638, 189);
            this.ucMarkdowm1.TabIndex = 0;
            //
            // tabPage1
            //
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.textEditor1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(644, 195);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "استایل";
            //
            // textEditor1
            //
            this.textEditor1.Changed = false;
            this.textEditor1.Dock = DockStyle.Fill;
            this.textEditor1.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.textEditor1.Language = Enums.LanguageType.CSS;
            this.textEditor1.Location = new System.Drawing.Point(3, 3);
            this.textEditor1.Margin = new Padding(4, 3, 4, 3);
            this.textEditor1.Name = "textEditor1";
            this.textEditor1.RightToLeft = RightToLeft.Yes;
            this.textEditor1.SelectedText = "";
            this.textEditor1.SelectionLength = 0;
            this.textEditor1.SelectionStart = 0;
            this.textEditor1.ShowDropDownLanguage = false;
            this.textEditor1.Size = new System.Drawing.Size(638, 189);
            this.textEditor1.TabIndex = 5;
            this.textEditor1.Tag = "2";
            //
            // ucTracking_Number1
            //
            this.ucTracking_Number1.Changed = false;
            this.tblMain.SetColumnSpan(this.ucTracking_Number1, 2);
            this.ucTracking_Number1.Dock = DockStyle.Fill;
            this.ucTracking_Number1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ucTracking_Number1.Location = new System.Drawing.Point(333, 3);
            this.ucTracking_Number1.lstColumnsSize = new int[] {130, 100, 50};
            this.ucTracking_Number1.Margin = new Padding(4, 3, 4, 3);
            this.ucTracking_Number1.Mat_ID = 0L;
            this.ucTracking_Number1.Name = "ucTracking_Number1";
            this.ucTracking_Number1.RightToLeft = RightToLeft.Yes;
            this.ucTracking_Number1.Size = new System.Drawing.Size(321, 26);
            this.ucTracking_Number1.TabIndex = 0;
            this.ucTracking_Number1.txtText = "نامشخص";
            //
            // chkStatus
            //
            this.chkStatus.Checked = true;
            this.chkStatus.CheckedVisibleControl = null;
            this.chkStatus.CheckState = CheckState.Checked;
            this.chkStatus.Dock = DockStyle.Left;
            this.chkStatus.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.chkStatus.Location = new System.Drawing.Point(233, 35);
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.Size = new System.Drawing.Size(93, 26);
            this.chkStatus.TabIndex = 6;
            this.chkStatus.Tag = "0";
            this.chkStatus.Text = "فعال باشد";
            this.chkStatus.UseVisualStyleBackColor = true;
            //
            // label2
            //
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.label2.Location = new System.Drawing.Point(531, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 32);
            this.label2.TabIndex = 22;
            this.label2.Tag = "0";
            this.label2.Text = "عنوان";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtTitle
            //
            this.txtTitle.DisabledReplacePersianChar = false;
            this.tblMain.SetColumnSpan(this.txtTitle, 3);
            this.txtTitle.Dock = DockStyle.Fill;
            this.txtTitle.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.txtTitle.HelpIndex = null;
            this.txtTitle.Location = new System.Drawing.Point(3, 99);
            this.txtTitle.MaxLength = 1000;
            this.txtTitle.Multiline = true;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.RightToLeft = RightToLeft.Yes;
            this.txtTitle.Size = new System.Drawing.Size(522, 26);
            this.txtTitle.TabIndex = 2;
            this.txtTitle.Tag = "2";
            this.txtTitle.WaterMark = "عنوان";
            //
            // label1
            //
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.label1.Location = new System.Drawing.Point(531, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 32);
            this.label1.TabIndex = 22;
            this.label1.Tag = "0";
            this.label1.Text = "نام (انگلیسی)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtName
            //
            this.txtName.DisabledReplacePersianChar = false;
            this.tblMain.SetColumnSpan(this.txtName, 3);
            this.txtName.Dock = DockStyle.Fill;
            this.txtName.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.txtName.HelpIndex = null;
            this.txtName.Location = new System.Drawing.Point(3, 131);
            this.txtName.MaxLength = 1000;
            this.txtName.Multiline = true;
            this.txtName.Name = "txtName";
            this.txtName.RightToLeft = RightToLeft.Yes;
            this.txtName.ShowlblClear = false;
            this.txtName.Size = new System.Drawing.Size(522, 26);
            this.txtName.TabIndex = 3;
            this.txtName.Tag = "2";
            this.txtName.TextAlign = HorizontalAlignment.Right;
            this.txtName.WaterMark = "نام (انگلیسی)";
            //
            // label4
            //
            this.label4.Dock = DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.label4.Location = new System.Drawing.Point(531, 192);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 32);
            this.label4.TabIndex = 22;
            this.label4.Tag = "0";
            this.label4.Text = "برچسب";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtTag
            //
            this.txtTag.DisabledReplacePersianChar = false;
            this.tblMain.SetColumnSpan(this.txtTag, 3);
            this.txtTag.Dock = DockStyle.Fill;
            this.txtTag.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.txtTag.HelpIndex = null;
            this.txtTag.Location = new System.Drawing.Point(3, 195);
            this.txtTag.MaxLength = 1000;
            this.txtTag.Multiline = true;
            this.txtTag.Name = "txtTag";
            this.txtTag.RightToLeft = RightToLeft.Yes;
            this.txtTag.Size = new System.Drawing.Size(522, 26);
            this.txtTag.TabIndex = 5;
            this.txtTag.Tag = "2";
            this.txtTag.WaterMark = "برچسب";
            //
            // ucDate
            //
            this.ucDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDate.Changed = false;
            this.ucDate.Cursor = Cursors.IBeam;
            this.ucDate.Dock = DockStyle.Left;
            this.ucDate.ErrorColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
            this.ucDate.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.ucDate.Location = new System.Drawing.Point(368, 35);
            this.ucDate.Name = "ucDate";
            this.ucDate.Padding = new Padding(1);
            this.ucDate.RightToLeft = RightToLeft.Yes;
            this.ucDate.Size = new System.Drawing.Size(157, 26);
            this.ucDate.TabIndex = 1;
            this.ucDate.Tag = "2";
            //
            // label7
            //
            this.label7.Dock = DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.label7.Location = new System.Drawing.Point(531, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(124, 32);
            this.label7.TabIndex = 22;
            this.label7.Tag = "0";
            this.label7.Text = "تاریخ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtCta
            //
            this.txtCta.DisabledReplacePersianChar = false;
            this.tblMain.SetColumnSpan(this.txtCta, 3);
            this.txtCta.Dock = DockStyle.Fill;
            this.txtCta.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.txtCta.HelpIndex = null;
            this.txtCta.Location = new System.Drawing.Point(3, 163);
            this.txtCta.MaxLength = 200;
            this.txtCta.Multiline = true;
            this.txtCta.Name = "txtCta";
            this.txtCta.RightToLeft = RightToLeft.Yes;
            this.txtCta.Size = new System.Drawing.Size(522, 26);
            this.txtCta.TabIndex = 5;
            this.txtCta.Tag = "2";
            this.txtCta.WaterMark = "Cta";
            //
            // label3
            //
            this.label3.Dock = DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.label3.Location = new System.Drawing.Point(531, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(124, 32);
            this.label3.TabIndex = 22;
            this.label3.Tag = "0";
            this.label3.Text = "Cta";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // frmNewsAdd
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 485);
            this.Controls.Add(this.tblMain);
            this.Controls.Add(this.tlbTop);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmNewsAdd";
            this.Text = "افزودن خبر جدید";
            this.KeyDown += new KeyEventHandler(this.frm_KeyDown);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tbSummary.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private UserControls.ucToolbarProperty tlbTop;
        private TableLayoutPanel tblMain;
        private Label label2;
        public sTextBox txtTitle;
        private ALSARIA.Markdown.ucMarkdowm ucMarkdowm1;
        private sCheckBox chkStatus;
        private UserControls.ucTrackingCode ucTracking_Number1;
        private Label label1;
        public sTextBox txtName;
        private TabControl tabControl1;
        private TabPage tbSummary;
        private TabPage tabPage1;
        private ucTextEditor textEditor1;
        private Label label4;
        public sTextBox txtTag;
        private ucDate ucDate;
        private Label label7;
        private Label label3;
        public sTextBox txtCta;
        private ALSARIA.UserControls.ucOtherProperty uctOtherProperty;
    }
}
