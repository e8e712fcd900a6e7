/*
 * A dialog for editing the finance coding configuration: six levels, each with a length and a
 * caption, plus a separator, a filling character and two flags. FormLoad reads the stored
 * configuration into the controls through the MyObject setter. It then checks for existing
 * vouchers; when any exist, the structural fields are disabled and btnSave takes those values from
 * the stored configuration, so only captions change. btnSave writes inside a transaction, while
 * btnDefault_Click only refills the controls. The voucher check is queried again before every save
 * or reset rather than trusting the value read at load.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Finance.Coding_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Janus.Windows.GridEX;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Finance.Coding
{
    public class frmConfiguration : frmBaseNew
    {
        /// <summary>
        /// Holds the configuration last shown; btnSave replaces it with a new object built from the
        /// controls, so after a failed save it carries the unsaved values.
        /// </summary>
        CodingConfigurationView _myObject;
        /// <summary>
        /// Refreshed by FormLoad, btnSave and btnDefault_Click; when true, lengths, separator,
        /// filling character and both flags must stay as stored.
        /// </summary>
        bool hasVoucher = false;

        private System.ComponentModel.IContainer components = null;
        private ucToolbarProperty ucToolbarProperty;
        private TableLayoutPanel tableLayoutPanel1;
        public Label label1;
        public Label labelTitle;
        private sCheckBox chkRegisterDefaultValue;
        private sTextBox txtCaption1;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel2;
        public Label label2;
        public Label label3;
        public Label label5;
        public Label label6;
        public Label label7;
        private sTextBox txtLevel1;
        private sTextBox txtLevel2;
        private sTextBox txtLevel3;
        private sTextBox txtLevel4;
        private sTextBox txtLevel5;
        private sTextBox txtLevel6;
        private sTextBox txtFilling;
        private sTextBox txtCaption2;
        private sTextBox txtCaption3;
        private sTextBox txtCaption4;
        private sTextBox txtCaption5;
        private sTextBox txtCaption6;
        public Label label8;
        public Label label9;
        public Label label13;
        public Label label14;
        private sTextBox txtSeprator;
        private sCheckBox chkSeprator;
        private sButton btnDefault;

        /// <summary>
        /// The toolbar gets two buttons, Save wired to btnSave and LeaveWithoutSave wired to
        /// btnExit; FormKeyDown reaches the same handlers through F2 and Escape.
        /// </summary>
        public frmConfiguration()
        {
            InitializeComponent();
            List<ToolbarButton> lst = new List<ToolbarButton>();
            lst.Add(new ToolbarButton { Type = ButtonType.Save, Click = btnSave });
            lst.Add(new ToolbarButton { Type = ButtonType.LeaveWithoutSave, Click = btnExit });
            ucToolbarProperty.Init(lst, false, "");
        }
        /// <summary>
        /// The setter only pushes values into the controls and never reads them back; btnSave
        /// builds its own object from the controls.
        /// </summary>
        public CodingConfigurationView MyObject
        {
            get { return _myObject; }
            set
            {
                _myObject = value;
                // A null configuration clears every text box but checks both flags rather than
                // clearing them.
                if (value == null)
                {
                    txtLevel1.Text = "";
                    txtLevel2.Text = "";
                    txtLevel3.Text = "";
                    txtLevel4.Text = "";
                    txtLevel5.Text = "";
                    txtLevel6.Text = "";

                    txtCaption1.Text = "";
                    txtCaption2.Text = "";
                    txtCaption3.Text = "";
                    txtCaption4.Text = "";
                    txtCaption5.Text = "";
                    txtCaption6.Text = "";

                    txtSeprator.Text = "";
                    txtFilling.Text = "";
                    chkSeprator.Checked = true;
                    chkRegisterDefaultValue.Checked = true;
                    return;
                }

                // Lengths are shown through ToString, so 3 appears as "3"; the length boxes accept
                // one typed character and a number check, so typed lengths run from 0 to 9.
                txtLevel1.Text = value.Level1_Len.ToString();
                txtLevel2.Text = value.Level2_Len.ToString();
                txtLevel3.Text = value.Level3_Len.ToString();
                txtLevel4.Text = value.Level4_Len.ToString();
                txtLevel5.Text = value.Level5_Len.ToString();
                txtLevel6.Text = value.Level6_Len.ToString();

                txtCaption1.Text = value.Level1_Name;
                txtCaption2.Text = value.Level2_Name;
                txtCaption3.Text = value.Level3_Name;
                txtCaption4.Text = value.Level4_Name;
                txtCaption5.Text = value.Level5_Name;
                txtCaption6.Text = value.Level6_Name;

                txtSeprator.Text = value.LevelSeprator;
                txtFilling.Text = value.DefaultCharacter;
                chkSeprator.Checked = value.RegisterSeprator;
                chkRegisterDefaultValue.Checked = value.RegisterDefaultValue;
            }

        }
        public override bool CheckFormFields()
        {
            return true;
        }
        /// <summary>
        /// Closes with Cancel and writes nothing.
        /// </summary>
        void btnExit(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        void btnSave(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;

            var bll = new CodingConfigBll(CurrentUser);
            // A fresh object means every structural value must come from one of the two branches
            // below, never from the object loaded earlier.
            _myObject = new CodingConfigurationView();
            // The voucher check is repeated at save time, so vouchers created after the form
            // opened still lock the structure.
            using (var db = Global.GetDB())
            {
                var configBll = new CodingConfigBll(CurrentUser);
                var accConfBll = new AccountConfigurationBll(CurrentUser);
                hasVoucher = accConfBll.HasVoucher(db);
            }

            // Captions are always taken from the form, trimmed, whether or not vouchers exist.
            _myObject.Level1_Name = txtCaption1.Text.Trim();
            _myObject.Level2_Name = txtCaption2.Text.Trim();
            _myObject.Level3_Name = txtCaption3.Text.Trim();
            _myObject.Level4_Name = txtCaption4.Text.Trim();
            _myObject.Level5_Name = txtCaption5.Text.Trim();
            _myObject.Level6_Name = txtCaption6.Text.Trim();

            if (!hasVoucher)
            {
                _myObject.Level1_Len = txtLevel1.IntegerValue;
                _myObject.Level2_Len = txtLevel2.IntegerValue;
                _myObject.Level3_Len = txtLevel3.IntegerValue;
                _myObject.Level4_Len = txtLevel4.IntegerValue;
                _myObject.Level5_Len = txtLevel5.IntegerValue;
                _myObject.Level6_Len = txtLevel6.IntegerValue;
                _myObject.LevelSeprator = txtSeprator.Text.Trim();
                _myObject.DefaultCharacter = txtFilling.Text.Trim();
                _myObject.RegisterSeprator = chkSeprator.Checked;
                _myObject.RegisterDefaultValue = chkRegisterDefaultValue.Checked;
            }
            else
            {
                // With vouchers, the structural values are copied from the stored configuration in
                // a separate context, so whatever the disabled controls show has no effect.
                CodingConfigurationView obj = null;
                using (var db = GetDb())
                {
                    obj = bll.GetConfig(db);
                    _myObject.Level1_Len = obj.Level1_Len;
                    _myObject.Level2_Len = obj.Level2_Len;
                    _myObject.Level3_Len = obj.Level3_Len;
                    _myObject.Level4_Len = obj.Level4_Len;
                    _myObject.Level5_Len = obj.Level5_Len;
                    _myObject.Level6_Len = obj.Level6_Len;
                    _myObject.LevelSeprator = obj.LevelSeprator.Trim();
                    _myObject.DefaultCharacter = obj.DefaultCharacter.Trim();
                    _myObject.RegisterSeprator = obj.RegisterSeprator;
                    _myObject.RegisterDefaultValue = obj.RegisterDefaultValue;
                }
            }


            using (var db = Global.GetDB())
            {
                // SetConfig runs inside this transaction; success commits, shows a confirmation
                // and closes with OK, while any exception rolls back, shows the error and leaves
                // the dialog open for another try.
                var db1 = db.Database.BeginTransaction();

                try
                {
                    bll.SetConfig(_myObject, db);
                    db1.Commit();
                    OkInfoMessage.ShowMessage();
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    db1.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }
        /// <summary>
        /// PerformClick routes the keys through the toolbar buttons, so F2 and Escape run exactly
        /// the same handlers as clicking.
        /// </summary>
        void FormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbarProperty.Button(ButtonType.LeaveWithoutSave).PerformClick();
        }
        /// <summary>
        /// The configuration is read and shown before the voucher check, so the stored values are
        /// visible even when the fields end up disabled.
        /// </summary>
        void FormLoad(object sender, EventArgs e)
        {
            CodingConfigBll bll;
            using (var db = Global.GetDB())
            {
                bll = new CodingConfigBll(CurrentUser);
                MyObject = bll.GetConfig(db);
                var accConfBll = new AccountConfigurationBll(CurrentUser);
                hasVoucher = accConfBll.HasVoucher(db);
            }

            // Disabling only ever happens here; nothing in the form re-enables these controls.
            if (hasVoucher)
            {
                txtLevel1.Enabled = false;
                txtLevel2.Enabled = false;
                txtLevel3.Enabled = false;
                txtLevel4.Enabled = false;
                txtLevel5.Enabled = false;
                txtLevel6.Enabled = false;
                txtSeprator.Enabled = false;
                txtFilling.Enabled = false;
                chkSeprator.Enabled = false;
                chkRegisterDefaultValue.Enabled = false;
            }
            // Levels above the user's FinanceCodingLevelCount become read-only, length and caption
            // alike. For example, a count of 4 locks levels 5 and 6 and leaves level 4 editable.
            // These are read-only, not cleared, so btnSave still stores their current values.
            if (CurrentUser.FinanceCodingLevelCount < 6)
                txtLevel6.ReadOnly = txtCaption6.ReadOnly = true;
            if (CurrentUser.FinanceCodingLevelCount < 5)
                txtLevel5.ReadOnly = txtCaption5.ReadOnly = true;
            if (CurrentUser.FinanceCodingLevelCount < 4)
                txtLevel4.ReadOnly = txtCaption4.ReadOnly = true;
        }

        /// <summary>
        /// Asks for confirmation first, then refuses with an error if vouchers exist. Otherwise it
        /// only loads the default configuration into the controls; nothing is stored until Save is
        /// pressed.
        /// </summary>
        void btnDefault_Click(object sender, EventArgs e)
        {
            if (YesNoMessage.ShowMessage() != DialogResult.Yes)
            {
                return;
            }
            using (var db = Global.GetDB())
            {
                var bll = new CodingConfigBll(CurrentUser);
                var accConfBll = new AccountConfigurationBll(CurrentUser);
                hasVoucher = accConfBll.HasVoucher(db);
            }
            if (hasVoucher)
            {
                OkErrorMessage.ShowMessage(AppMsg.FinanceCodingFormDefaultOperationErrorCauseHasVoucherExists);
                return;
            }
            using (var db = Global.GetDB())
            {
                var bll = new CodingConfigBll(CurrentUser);
                MyObject = bll.GetDefaultConfig(db);
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the level grid sits in groupBox1, spanning all eight rows of the
        /// outer table, and the separator, filling and flag controls sit in the next columns. Both
        /// check boxes start disabled and both separator and filling boxes start read-only, and
        /// later code never enables them. Load and KeyDown are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ucToolbarProperty = new ucToolbarProperty();
            tableLayoutPanel1 = new TableLayoutPanel();
            groupBox1 = new GroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            labelTitle = new Label();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            txtLevel1 = new sTextBox();
            txtCaption1 = new sTextBox();
            txtLevel2 = new sTextBox();
            txtLevel3 = new sTextBox();
            txtLevel4 = new sTextBox();
            txtLevel5 = new sTextBox();
            txtLevel6 = new sTextBox();
            txtCaption2 = new sTextBox();
            txtCaption3 = new sTextBox();
            txtCaption4 = new sTextBox();
            txtCaption5 = new sTextBox();
            txtCaption6 = new sTextBox();
            label8 = new Label();
            label9 = new Label();
            label14 = new Label();
            txtSeprator = new sTextBox();
            label13 = new Label();
            txtFilling = new sTextBox();
            chkRegisterDefaultValue = new sCheckBox();
            chkSeprator = new sCheckBox();
            btnDefault = new sButton();
            tableLayoutPanel1.SuspendLayout();
            groupBox1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // ucToolbarProperty
            // 
            ucToolbarProperty.Changed = false;
            ucToolbarProperty.Dock = DockStyle.Bottom;
            ucToolbarProperty.Font = new Font(Font.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucToolbarProperty.Location = new Point(0, 277);
            ucToolbarProperty.Margin = new Padding(0);
            ucToolbarProperty.Name = "ucToolbarProperty";
            ucToolbarProperty.RightToLeft = RightToLeft.Yes;
            ucToolbarProperty.Size = new Size(775, 34);
            ucToolbarProperty.TabIndex = 44;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 328F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 132F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(groupBox1, 0, 0);
            tableLayoutPanel1.Controls.Add(label14, 1, 0);
            tableLayoutPanel1.Controls.Add(txtSeprator, 2, 0);
            tableLayoutPanel1.Controls.Add(label13, 1, 1);
            tableLayoutPanel1.Controls.Add(txtFilling, 2, 1);
            tableLayoutPanel1.Controls.Add(chkRegisterDefaultValue, 1, 2);
            tableLayoutPanel1.Controls.Add(chkSeprator, 1, 3);
            tableLayoutPanel1.Controls.Add(btnDefault, 2, 7);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 8;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.Size = new Size(775, 277);
            tableLayoutPanel1.TabIndex = 45;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tableLayoutPanel2);
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Location = new Point(450, 3);
            groupBox1.Name = "groupBox1";
            tableLayoutPanel1.SetRowSpan(groupBox1, 8);
            groupBox1.Size = new Size(322, 267);
            groupBox1.TabIndex = 26;
            groupBox1.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(labelTitle, 0, 1);
            tableLayoutPanel2.Controls.Add(label1, 0, 0);
            tableLayoutPanel2.Controls.Add(label2, 0, 2);
            tableLayoutPanel2.Controls.Add(label3, 0, 3);
            tableLayoutPanel2.Controls.Add(label5, 0, 4);
            tableLayoutPanel2.Controls.Add(label6, 0, 5);
            tableLayoutPanel2.Controls.Add(label7, 0, 6);
            tableLayoutPanel2.Controls.Add(txtLevel1, 1, 1);
            tableLayoutPanel2.Controls.Add(txtCaption1, 2, 1);
            tableLayoutPanel2.Controls.Add(txtLevel2, 1, 2);
            tableLayoutPanel2.Controls.Add(txtLevel3, 1, 3);
            tableLayoutPanel2.Controls.Add(txtLevel4, 1, 4);
            tableLayoutPanel2.Controls.Add(txtLevel5, 1, 5);
            tableLayoutPanel2.Controls.Add(txtLevel6, 1, 6);
            tableLayoutPanel2.Controls.Add(txtCaption2, 2, 2);
            tableLayoutPanel2.Controls.Add(txtCaption3, 2, 3);
            tableLayoutPanel2.Controls.Add(txtCaption4, 2, 4);
            tableLayoutPanel2.Controls.Add(txtCaption5, 2, 5);
            tableLayoutPanel2.Controls.Add(txtCaption6, 2, 6);
            tableLayoutPanel2.Controls.Add(label8, 1, 0);
            tableLayoutPanel2.Controls.Add(label9, 2, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(3, 19);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 8;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            tableLayoutPanel2.Size = new Size(316, 245);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // labelTitle
            // 
            labelTitle.Dock = DockStyle.Fill;
            labelTitle.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            labelTitle.Location = new Point(236, 34);
            labelTitle.Margin = new Padding(0);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new Size(80, 34);
            labelTitle.TabIndex = 7;
            labelTitle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.BackColor = SystemColors.Highlight;
            label1.BorderStyle = BorderStyle.FixedSingle;
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            label1.ForeColor = SystemColors.ButtonHighlight;
            label1.Location = new Point(236, 0);
            label1.Margin = new Padding(0);
            label1.Name = "label1";
            label1.Size = new Size(80, 34);
            label1.TabIndex = 7;
            label1.Tag = "";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.Dock = DockStyle.Fill;
            label2.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            label2.Location = new Point(236, 68);
            label2.Margin = new Padding(0);
            label2.Name = "label2";
            label2.Size = new Size(80, 34);
            label2.TabIndex = 7;
            label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            label3.Dock = DockStyle.Fill;
            label3.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            label3.Location = new Point(236, 102);
            label3.Margin = new Padding(0);
            label3.Name = "label3";
            label3.Size = new Size(80, 34);
            label3.TabIndex = 7;
            label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            label5.Dock = DockStyle.Fill;
            label5.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            label5.Location = new Point(236, 136);
            label5.Margin = new Padding(0);
            label5.Name = "label5";
            label5.Size = new Size(80, 34);
            label5.TabIndex = 7;
            label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            label6.Dock = DockStyle.Fill;
            label6.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            label6.Location = new Point(236, 170);
            label6.Margin = new Padding(0);
            label6.Name = "label6";
            label6.Size = new Size(80, 34);
            label6.TabIndex = 7;
            label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            label7.Dock = DockStyle.Fill;
            label7.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            label7.Location = new Point(236, 204);
            label7.Margin = new Padding(0);
            label7.Name = "label7";
            label7.Size = new Size(80, 34);
            label7.TabIndex = 7;
            label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtLevel1
            // 
            txtLevel1.Dock = DockStyle.Fill;
            txtLevel1.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtLevel1.HelpIndex = null;
            txtLevel1.Location = new Point(159, 37);
            txtLevel1.MaxLength = 1;
            txtLevel1.Multiline = true;
            txtLevel1.Name = "txtLevel1";
            txtLevel1.RightToLeft = RightToLeft.Yes;
            txtLevel1.Size = new Size(74, 28);
            txtLevel1.TabIndex = 25;
            txtLevel1.TextAlign = HorizontalAlignment.Right;
            txtLevel1.ValidationCheck = ValidationStates.Number;
            // 
            // txtCaption1
            // 
            txtCaption1.Dock = DockStyle.Fill;
            txtCaption1.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtCaption1.HelpIndex = null;
            txtCaption1.Location = new Point(9, 37);
            txtCaption1.MaxLength = 20;
            txtCaption1.Multiline = true;
            txtCaption1.Name = "txtCaption1";
            txtCaption1.RightToLeft = RightToLeft.Yes;
            txtCaption1.Size = new Size(144, 28);
            txtCaption1.TabIndex = 25;
            // 
            // txtLevel2
            // 
            txtLevel2.Dock = DockStyle.Fill;
            txtLevel2.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtLevel2.HelpIndex = null;
            txtLevel2.Location = new Point(159, 71);
            txtLevel2.MaxLength = 1;
            txtLevel2.Multiline = true;
            txtLevel2.Name = "txtLevel2";
            txtLevel2.RightToLeft = RightToLeft.Yes;
            txtLevel2.Size = new Size(74, 28);
            txtLevel2.TabIndex = 25;
            txtLevel2.TextAlign = HorizontalAlignment.Right;
            txtLevel2.ValidationCheck = ValidationStates.Number;
            // 
            // txtLevel3
            // 
            txtLevel3.Dock = DockStyle.Fill;
            txtLevel3.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtLevel3.HelpIndex = null;
            txtLevel3.Location = new Point(159, 105);
            txtLevel3.MaxLength = 1;
            txtLevel3.Multiline = true;
            txtLevel3.Name = "txtLevel3";
            txtLevel3.RightToLeft = RightToLeft.Yes;
            txtLevel3.Size = new Size(74, 28);
            txtLevel3.TabIndex = 25;
            txtLevel3.TextAlign = HorizontalAlignment.Right;
            txtLevel3.ValidationCheck = ValidationStates.Number;
            // 
            // txtLevel4
            // 
            txtLevel4.Dock = DockStyle.Fill;
            txtLevel4.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtLevel4.HelpIndex = null;
            txtLevel4.Location = new Point(159, 139);
            txtLevel4.MaxLength = 1;
            txtLevel4.Multiline = true;
            txtLevel4.Name = "txtLevel4";
            txtLevel4.RightToLeft = RightToLeft.Yes;
            txtLevel4.Size = new Size(74, 28);
            txtLevel4.TabIndex = 25;
            txtLevel4.TextAlign = HorizontalAlignment.Right;
            txtLevel4.ValidationCheck = ValidationStates.Number;
            // 
            // txtLevel5
            // 
            txtLevel5.Dock = DockStyle.Fill;
            txtLevel5.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtLevel5.HelpIndex = null;
            txtLevel5.Location = new Point(159, 173);
            txtLevel5.MaxLength = 1;
            txtLevel5.Multiline = true;
            txtLevel5.Name = "txtLevel5";
            txtLevel5.RightToLeft = RightToLeft.Yes;
            txtLevel5.Size = new Size(74, 28);
            txtLevel5.TabIndex = 25;
            txtLevel5.TextAlign = HorizontalAlignment.Right;
            txtLevel5.ValidationCheck = ValidationStates.Number;
            // 
            // txtLevel6
            // 
            txtLevel6.Dock = DockStyle.Fill;
            txtLevel6.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtLevel6.HelpIndex = null;
            txtLevel6.Location = new Point(159, 207);
            txtLevel6.MaxLength = 1;
            txtLevel6.Multiline = true;
            txtLevel6.Name = "txtLevel6";
            txtLevel6.RightToLeft = RightToLeft.Yes;
            txtLevel6.Size = new Size(74, 28);
            txtLevel6.TabIndex = 25;
            txtLevel6.TextAlign = HorizontalAlignment.Right;
            txtLevel6.ValidationCheck = ValidationStates.Number;
            // 
            // txtCaption2
            // 
            txtCaption2.Dock = DockStyle.Fill;
            txtCaption2.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtCaption2.HelpIndex = null;
            txtCaption2.Location = new Point(9, 71);
            txtCaption2.MaxLength = 20;
            txtCaption2.Multiline = true;
            txtCaption2.Name = "txtCaption2";
            txtCaption2.RightToLeft = RightToLeft.Yes;
            txtCaption2.Size = new Size(144, 28);
            txtCaption2.TabIndex = 25;
            // 
            // txtCaption3
            // 
            txtCaption3.Dock = DockStyle.Fill;
            txtCaption3.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtCaption3.HelpIndex = null;
            txtCaption3.Location = new Point(9, 105);
            txtCaption3.MaxLength = 20;
            txtCaption3.Multiline = true;
            txtCaption3.Name = "txtCaption3";
            txtCaption3.RightToLeft = RightToLeft.Yes;
            txtCaption3.Size = new Size(144, 28);
            txtCaption3.TabIndex = 25;
            // 
            // txtCaption4
            // 
            txtCaption4.Dock = DockStyle.Fill;
            txtCaption4.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtCaption4.HelpIndex = null;
            txtCaption4.Location = new Point(9, 139);
            txtCaption4.MaxLength = 20;
            txtCaption4.Multiline = true;
            txtCaption4.Name = "txtCaption4";
            txtCaption4.RightToLeft = RightToLeft.Yes;
            txtCaption4.Size = new Size(144, 28);
            txtCaption4.TabIndex = 25;
            // 
            // txtCaption5
            // 
            txtCaption5.Dock = DockStyle.Fill;
            txtCaption5.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtCaption5.HelpIndex = null;
            txtCaption5.Location = new Point(9, 173);
            txtCaption5.MaxLength = 20;
            txtCaption5.Multiline = true;
            txtCaption5.Name = "txtCaption5";
            txtCaption5.RightToLeft = RightToLeft.Yes;
            txtCaption5.Size = new Size(144, 28);
            txtCaption5.TabIndex = 25;
            // 
            // txtCaption6
            // 
            txtCaption6.Dock = DockStyle.Fill;
            txtCaption6.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtCaption6.HelpIndex = null;
            txtCaption6.Location = new Point(9, 207);
            txtCaption6.MaxLength = 20;
            txtCaption6.Multiline = true;
            txtCaption6.Name = "txtCaption6";
            txtCaption6.RightToLeft = RightToLeft.Yes;
            txtCaption6.Size = new Size(144, 28);
            txtCaption6.TabIndex = 25;
            // 
            // label8
            // 
            label8.BackColor = SystemColors.Highlight;
            label8.BorderStyle = BorderStyle.FixedSingle;
            label8.Dock = DockStyle.Fill;
            label8.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            label8.ForeColor = SystemColors.ButtonHighlight;
            label8.Location = new Point(156, 0);
            label8.Margin = new Padding(0);
            label8.Name = "label8";
            label8.Size = new Size(80, 34);
            label8.TabIndex = 7;
            label8.Tag = "";
            label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            label9.BackColor = SystemColors.Highlight;
            label9.BorderStyle = BorderStyle.FixedSingle;
            label9.Dock = DockStyle.Fill;
            label9.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Bold, GraphicsUnit.Point);
            label9.ForeColor = SystemColors.ButtonHighlight;
            label9.Location = new Point(6, 0);
            label9.Margin = new Padding(0);
            label9.Name = "label9";
            label9.Size = new Size(150, 34);
            label9.TabIndex = 7;
            label9.Tag = "";
            label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            label14.Dock = DockStyle.Fill;
            label14.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            label14.Location = new Point(315, 0);
            label14.Margin = new Padding(0);
            label14.Name = "label14";
            label14.Size = new Size(132, 32);
            label14.TabIndex = 7;
            label14.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSeprator
            // 
            txtSeprator.Dock = DockStyle.Left;
            txtSeprator.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtSeprator.HelpIndex = null;
            txtSeprator.Location = new Point(232, 3);
            txtSeprator.Multiline = true;
            txtSeprator.Name = "txtSeprator";
            txtSeprator.ReadOnly = true;
            txtSeprator.RightToLeft = RightToLeft.Yes;
            txtSeprator.Size = new Size(80, 26);
            txtSeprator.TabIndex = 25;
            txtSeprator.WaterMark = "";
            // 
            // label13
            // 
            label13.Dock = DockStyle.Fill;
            label13.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            label13.Location = new Point(315, 32);
            label13.Margin = new Padding(0);
            label13.Name = "label13";
            label13.Size = new Size(132, 32);
            label13.TabIndex = 7;
            label13.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtFilling
            // 
            txtFilling.Dock = DockStyle.Left;
            txtFilling.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtFilling.HelpIndex = null;
            txtFilling.Location = new Point(232, 35);
            txtFilling.Multiline = true;
            txtFilling.Name = "txtFilling";
            txtFilling.ReadOnly = true;
            txtFilling.RightToLeft = RightToLeft.Yes;
            txtFilling.Size = new Size(80, 26);
            txtFilling.TabIndex = 25;
            txtFilling.WaterMark = "";
            // 
            // chkRegisterDefaultValue
            // 
            tableLayoutPanel1.SetColumnSpan(chkRegisterDefaultValue, 2);
            chkRegisterDefaultValue.Dock = DockStyle.Fill;
            chkRegisterDefaultValue.Enabled = false;
            chkRegisterDefaultValue.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            chkRegisterDefaultValue.Location = new Point(3, 67);
            chkRegisterDefaultValue.Name = "chkRegisterDefaultValue";
            chkRegisterDefaultValue.Size = new Size(441, 26);
            chkRegisterDefaultValue.TabIndex = 24;
            chkRegisterDefaultValue.UseVisualStyleBackColor = true;
            // 
            // chkSeprator
            // 
            tableLayoutPanel1.SetColumnSpan(chkSeprator, 2);
            chkSeprator.Dock = DockStyle.Fill;
            chkSeprator.Enabled = false;
            chkSeprator.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            chkSeprator.Location = new Point(3, 99);
            chkSeprator.Name = "chkSeprator";
            chkSeprator.Size = new Size(441, 26);
            chkSeprator.TabIndex = 24;
            chkSeprator.UseVisualStyleBackColor = true;
            // 
            // btnDefault
            // 
            btnDefault.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDefault.Location = new Point(3, 247);
            btnDefault.Name = "btnDefault";
            btnDefault.Size = new Size(204, 27);
            btnDefault.TabIndex = 45;
            btnDefault.ThemeIconID = null;
            btnDefault.UseVisualStyleBackColor = true;
            btnDefault.Click += new EventHandler(btnDefault_Click);
            // 
            // frmConfiguration
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(775, 311);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ucToolbarProperty);
            MinimumSize = new Size(750, 350);
            Name = "frmConfiguration";
            Load += new EventHandler(FormLoad);
            KeyDown += new KeyEventHandler(FormKeyDown);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            groupBox1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
