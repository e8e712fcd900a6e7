/*
 * Provides a settings panel with a row-count check box and an account-type combo, and stores both
 * per user. The constructor builds the controls, limits the combo to one account type and hooks
 * change handlers. The Load handler reads stored values into the controls. SaveSettings writes
 * them back under the same names, form name and group. Either change handler sets Changed.
 */
namespace ALSARIA.Base.SettingManagement.uc
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using global::ALSARIA.Entity;
    using global::ALSARIA.Enums;
    using global::ALSARIA.Static;
    using global::ALSARIA.Utility;
    using ALSARIA.Controls;
    using global::ALSARIA.UserControls;

    public class ucHavalehPardakht : ALSARIA.Controls.ucBase
    {
        private string _FormName;
        private System.ComponentModel.IContainer components = null;
        private Panel pnlHeader;
        private Label lblTitle;
        private TableLayoutPanel tableLayoutPanel1;
        private sCheckBox chkTedadRadifHavalehCheck;
        private ucTafsiliComboProperty cboNoeHesab;

        public ucHavalehPardakht()
        {
            // The full type name is the FormName key for both saving and loading, so renaming or
            // moving the class orphans stored values.
            _FormName = this.GetType().FullName;
            InitializeComponent();
            this.cboNoeHesab.Init(new List<NoeHesab>() { NoeHesab.HesabPardakhtBabtPardakhtHavaleh });
            // Subscribed after InitializeComponent, because cboNoeHesab is only created there.
            cboNoeHesab.drp.SelectedValueChanged += Control_SelectedValueChanged;
        }

        public override bool SaveSettings()
        {
            SettingStatic settingStatic = new SettingStatic();
            using (var db = this.GetDb())
            {
                // The check box is stored as the text "True" or "False", which the Load handler
                // reads back with ToBool.
                settingStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = _FormName,
                    Name = "TedadRadifHavalehCheck",
                    Gorooh = "MalibahshParams",
                    IsPublic = true,
                    Tag = string.Empty,
                    Value = chkTedadRadifHavalehCheck.Checked ? "True" : "False",
                }, db);
                // The combo's selected value is stored as long text, which the Load handler
                // restores with ToLong.
                settingStatic.SaveSetting(new Setting()
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = _FormName,
                    Name = "NoeHesabMoshahsaDarkhasti",
                    Gorooh = "MalibahshParams",
                    IsPublic = false,
                    Tag = string.Empty,
                    Value = (cboNoeHesab.drp.SelectedValue).ToLong().ToString(),
                }, db);
            }
            // The result is true on every path that returns.
            return true;
        }

        private void ucMalibatSetting_Load(object sender, System.EventArgs e)
        {
            SettingStatic settingStatic = new SettingStatic();
            using (var db = this.GetDb())
            {
                var setting = settingStatic.GetUserSetting("TedadRadifHavalehCheck", _FormName, "MalibahshParams", db);
                // When no stored setting exists, the control keeps its designer default.
                if (setting != null)
                {
                    chkTedadRadifHavalehCheck.Checked = setting.Value.ToBool();
                }
                setting = settingStatic.GetUserSetting("NoeHesabMoshahsaDarkhasti", _FormName, "MalibahshParams", db);
                if (setting != null)
                {
                    // Assigning Checked or SelectedValue here can raise the change handlers, which
                    // set Changed.
                    cboNoeHesab.drp.SelectedValue = setting.Value.ToLong();
                }
            }
        }

        private void chkTadilKharj_CheckedChanged1(object sender, System.EventArgs e)
        {
            this.Changed = true;
        }
        private void Control_SelectedValueChanged(object s, System.EventArgs a)
        {
            this.Changed = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The check box sits in row 0, and the combo sits in row 1 across two columns.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucHavalehPardakht));
            this.pnlHeader = new Panel();
            this.lblTitle = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.cboNoeHesab = new ucTafsiliComboProperty();
            this.chkTedadRadifHavalehCheck = new sCheckBox();
            this.pnlHeader.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackgroundImage = (Image)resources.GetObject("pnlHeader.BackgroundImage");
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Location = new Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new Size(640, 40);
            this.pnlHeader.TabIndex = 5;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point);
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(640, 40);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Payment remittance settings";
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Controls.Add(this.cboNoeHesab, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkTedadRadifHavalehCheck, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 40);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
            this.tableLayoutPanel1.Size = new Size(640, 315);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // cboNoeHesab
            // 
            this.cboNoeHesab.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.cboNoeHesab, 2);
            this.cboNoeHesab.Dock = DockStyle.Fill;
            this.cboNoeHesab.LabelText = "Account type";
            this.cboNoeHesab.Location = new Point(243, 37);
            this.cboNoeHesab.lstColumnsSize = new int[] { 200 };
            this.cboNoeHesab.Name = "cboNoeHesab";
            this.cboNoeHesab.RightToLeft = RightToLeft.Yes;
            this.cboNoeHesab.Size = new Size(394, 28);
            this.cboNoeHesab.TabIndex = 19;
            // 
            // chkTedadRadifHavalehCheck
            // 
            this.chkTedadRadifHavalehCheck.Dock = DockStyle.Fill;
            this.chkTedadRadifHavalehCheck.Location = new Point(443, 3);
            this.chkTedadRadifHavalehCheck.Name = "chkTedadRadifHavalehCheck";
            this.chkTedadRadifHavalehCheck.Size = new Size(194, 28);
            this.chkTedadRadifHavalehCheck.TabIndex = 18;
            this.chkTedadRadifHavalehCheck.Tag = "Setting";
            this.chkTedadRadifHavalehCheck.Text = "Check remittance row count";
            this.chkTedadRadifHavalehCheck.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.chkTedadRadifHavalehCheck.UseVisualStyleBackColor = true;
            this.chkTedadRadifHavalehCheck.CheckedChanged += new System.EventHandler(this.chkTadilKharj_CheckedChanged1);
            // 
            // ucHavalehPardakht
            // 
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.pnlHeader);
            this.Name = "ucHavalehPardakht";
            this.Size = new Size(640, 355);
            this.Load += new System.EventHandler(this.ucMalibatSetting_Load);
            this.pnlHeader.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
