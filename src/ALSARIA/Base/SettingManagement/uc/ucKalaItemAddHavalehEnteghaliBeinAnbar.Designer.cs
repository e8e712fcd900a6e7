using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ALSARIA.Controls;

namespace ALSARIA.Base.SettingManagement.uc
{
    public partial class ucKalaItemAddHavalehEnteghaliBeinAnbar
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new sTabPage();
            this.tabFaktor = new TabPage();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.chbNesbateMaliatBarArzeshAfzoode = new sCheckBox();
            this.chbNesbateTakhfifBeKhaliDarShare = new sCheckBox();
            this.chbTejaratMahdoodbashad = new sCheckBox();
            this.chbSubject = new sCheckBox();
            this.chbReferenceNumber = new sCheckBox();
            this.chbSodoorKhodkar = new sCheckBox();
            this.label5 = new Label();
            this.cmbParvandeMoeinApplicationType = new sComboBox();
            this.panel3 = new Panel();
            this.label1 = new Label();
            this.tabControl1.SuspendLayout();
            this.tabFaktor.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabFaktor);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 40);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(640, 440);
            this.tabControl1.TabIndex = 6;
            // 
            // tabFaktor
            // 
            this.tabFaktor.BackColor = SystemColors.Control;
            this.tabFaktor.Controls.Add(this.tableLayoutPanel1);
            this.tabFaktor.Location = new Point(4, 23);
            this.tabFaktor.Name = "tabFaktor";
            this.tabFaktor.Padding = new Padding(3);
            this.tabFaktor.Size = new Size(632, 413);
            this.tabFaktor.TabIndex = 0;
            this.tabFaktor.Text = "تنظیمات درباره صدور حواله انبار گردانی";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.chbNesbateMaliatBarArzeshAfzoode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chbNesbateTakhfifBeKhaliDarShare, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chbTejaratMahdoodbashad, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.chbSubject, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.chbReferenceNumber, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.chbSodoorKhodkar, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbParvandeMoeinApplicationType, 1, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(626, 407);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // chbNesbateMaliatBarArzeshAfzoode
            // 
            this.chbNesbateMaliatBarArzeshAfzoode.Checked = true;
            this.chbNesbateMaliatBarArzeshAfzoode.CheckState = CheckState.Checked;
            this.chbNesbateMaliatBarArzeshAfzoode.Location = new Point(429, 3);
            this.chbNesbateMaliatBarArzeshAfzoode.Name = "chbNesbateMaliatBarArzeshAfzoode";
            this.chbNesbateMaliatBarArzeshAfzoode.Size = new Size(194, 28);
            this.chbNesbateMaliatBarArzeshAfzoode.TabIndex = 48;
            this.chbNesbateMaliatBarArzeshAfzoode.Text = "نحوه محاسبه مالیات";
            this.chbNesbateMaliatBarArzeshAfzoode.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.chbNesbateMaliatBarArzeshAfzoode.UseVisualStyleBackColor = true;
            this.chbNesbateMaliatBarArzeshAfzoode.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // chbNesbateTakhfifBeKhaliDarShare
            // 
            this.chbNesbateTakhfifBeKhaliDarShare.Checked = true;
            this.chbNesbateTakhfifBeKhaliDarShare.CheckState = CheckState.Checked;
            this.chbNesbateTakhfifBeKhaliDarShare.Location = new Point(229, 3);
            this.chbNesbateTakhfifBeKhaliDarShare.Name = "chbNesbateTakhfifBeKhaliDarShare";
            this.chbNesbateTakhfifBeKhaliDarShare.Size = new Size(194, 28);
            this.chbNesbateTakhfifBeKhaliDarShare.TabIndex = 54;
            this.chbNesbateTakhfifBeKhaliDarShare.Text = "نحوه محاسبه تخفیف";
            this.chbNesbateTakhfifBeKhaliDarShare.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.chbNesbateTakhfifBeKhaliDarShare.UseVisualStyleBackColor = true;
            this.chbNesbateTakhfifBeKhaliDarShare.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // chbTejaratMahdoodbashad
            // 
            this.chbTejaratMahdoodbashad.Checked = true;
            this.chbTejaratMahdoodbashad.CheckState = CheckState.Checked;
            this.chbTejaratMahdoodbashad.Location = new Point(29, 3);
            this.chbTejaratMahdoodbashad.Name = "chbTejaratMahdoodbashad";
            this.chbTejaratMahdoodbashad.Size = new Size(194, 28);
            this.chbTejaratMahdoodbashad.TabIndex = 44;
            this.chbTejaratMahdoodbashad.Text = "تجارت محدودباشد";
            this.chbTejaratMahdoodbashad.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.chbTejaratMahdoodbashad.UseVisualStyleBackColor = true;
            this.chbTejaratMahdoodbashad.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // chbSubject
            // 
            this.chbSubject.Checked = true;
            this.chbSubject.CheckState = CheckState.Checked;
            this.chbSubject.Location = new Point(29, 37);
            this.chbSubject.Name = "chbSubject";
            this.chbSubject.Size = new Size(194, 28);
            this.chbSubject.TabIndex = 43;
            this.chbSubject.Text = "موضوع فاکتور";
            this.chbSubject.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.chbSubject.UseVisualStyleBackColor = true;
            this.chbSubject.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // chbReferenceNumber
            // 
            this.chbReferenceNumber.Checked = true;
            this.chbReferenceNumber.CheckState = CheckState.Checked;
            this.chbReferenceNumber.Location = new Point(229, 37);
            this.chbReferenceNumber.Name = "chbReferenceNumber";
            this.chbReferenceNumber.Size = new Size(194, 28);
            this.chbReferenceNumber.TabIndex = 42;
            this.chbReferenceNumber.Text = "نوع پرونده";
            this.chbReferenceNumber.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.chbReferenceNumber.UseVisualStyleBackColor = true;
            this.chbReferenceNumber.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // chbSodoorKhodkar
            // 
            this.chbSodoorKhodkar.Checked = true;
            this.chbSodoorKhodkar.CheckState = CheckState.Checked;
            this.chbSodoorKhodkar.Location = new Point(429, 37);
            this.chbSodoorKhodkar.Name = "chbSodoorKhodkar";
            this.chbSodoorKhodkar.Size = new Size(194, 28);
            this.chbSodoorKhodkar.TabIndex = 45;
            this.chbSodoorKhodkar.Text = "صدور خودکار";
            this.chbSodoorKhodkar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.chbSodoorKhodkar.UseVisualStyleBackColor = true;
            this.chbSodoorKhodkar.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // label5
            // 
            this.label5.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new Point(429, 68);
            this.label5.Name = "label5";
            this.label5.Size = new Size(194, 34);
            this.label5.TabIndex = 51;
            this.label5.Tag = "0";
            this.label5.Text = ":نوع پرونده مین";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbParvandeMoeinApplicationType
            // 
            this.cmbParvandeMoeinApplicationType.Anchor = ((AnchorStyles)(((AnchorStyles.Top 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.cmbParvandeMoeinApplicationType.DisplayMember = "Text";
            this.cmbParvandeMoeinApplicationType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbParvandeMoeinApplicationType.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.cmbParvandeMoeinApplicationType.FormattingEnabled = true;
            this.cmbParvandeMoeinApplicationType.Items.AddRange(new object[] { "واگذاری دریافت", "واگذاری پرداخت", "نقل و انتقال", "پرونده", "هیچکدام" });
            this.cmbParvandeMoeinApplicationType.Location = new Point(229, 71);
            this.cmbParvandeMoeinApplicationType.Name = "cmbParvandeMoeinApplicationType";
            this.cmbParvandeMoeinApplicationType.Size = new Size(194, 26);
            this.cmbParvandeMoeinApplicationType.TabIndex = 50;
            this.cmbParvandeMoeinApplicationType.Tag = "1";
            this.cmbParvandeMoeinApplicationType.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(640, 40);
            this.panel3.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("B Nazanin", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(640, 40);
            this.label1.TabIndex = 0;
            this.label1.Text = "تنظیمات مربوط به صدور: حواله انبار گردانی";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ucKalaItemAddHavalehEnteghaliBeinAnbar
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel3);
            this.Name = "ucKalaItemAddHavalehEnteghaliBeinAnbar";
            this.Load += new System.EventHandler(this.Ucmn_basic_setting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabFaktor.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private sTabPage tabControl1;
        private TabPage tabFaktor;
        private TableLayoutPanel tableLayoutPanel1;
        private sCheckBox chbNesbateMaliatBarArzeshAfzoode;
        private sCheckBox chbNesbateTakhfifBeKhaliDarShare;
        private sCheckBox chbTejaratMahdoodbashad;
        private sCheckBox chbSubject;
        private Panel panel3;
        private Label label1;
        private sCheckBox chbReferenceNumber;
        private sCheckBox chbSodoorKhodkar;
        private Label label5;
        private sComboBox cmbParvandeMoeinApplicationType;
    }
}
