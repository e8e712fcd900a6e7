/*
 * A dialog that creates or edits one mail server record, held as an OtherProperty. The constructor
 * fills the server-type list from a domain lookup. Given an id, it also loads the record and
 * pushes it into the controls through MyObject. Save validates with CheckFormFields, rebuilds the
 * record from the controls, and calls MailServerBll Add or Update inside one database transaction.
 * ForEdit picks Add or Update. Success closes with OK, while a failure rolls back and leaves the
 * dialog open.
 */
namespace ALSARIA.Sms
{
    using ALSARIA.Common_BLL;
    using ALSARIA.Controls;
    using ALSARIA.Controls.MessageForms;
    using ALSARIA.Entity;
    using ALSARIA.Sms_BLL;
    using ALSARIA.UserControls;
    using ALSARIA.Utility;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Storage;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmEmailServerAdd : frmBaseNew
    {
        /// <summary>
        /// Backing field for MyObject. The save handler replaces it with a new object, so the
        /// loaded ID is the only value it carries over.
        /// </summary>
        private OtherProperty myObject;
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        private sTextBox txtTitle;
        private Label label5;
        private Label label6;
        private Label label7;
        private sComboBox cmbServerType;
        private sTextBox txtServerName;
        private sTextBox txtEmail;
        private sTextBox txtPassword;
        private TableLayoutPanel tableLayoutPanel1;
        private sCheckBox chkActive;
        private ucToolbarProperty ucToolbar1;
        private sCheckBox chkDefault;

        public frmEmailServerAdd(bool forEdit) : this(forEdit, 0)
        {
        }

        /// <summary>
        /// The combo is bound before MyObject is set, so a loaded Dom_ID_Detail can be matched
        /// against its items. When id is 0 or less, nothing is loaded, myObject stays null and the
        /// controls keep their designer defaults.
        /// </summary>
        public frmEmailServerAdd(bool forEdit, int id)
        {
            this.InitializeComponent();
            List<ToolbarButton> toolButtons = new List<ToolbarButton>();
            toolButtons.Add(new ToolbarButton { Type = ButtonType.Save, Click = new Action<object, EventArgs>(this.btnSave_Click) });
            toolButtons.Add(new ToolbarButton { Type = ButtonType.Close, Click = new Action<object, EventArgs>(this.btnClose_Click) });
            this.ucToolbar1.Init(toolButtons, true, string.Empty);
            using (HesabdariDBDataContext dc = base.GetDb())
            {
                this.cmbServerType.DataSource = new DomainBll(base.CurrentUser).GetByDom_ID(0x783, dc);
            }
            // Only the forEdit flag, not id, decides whether save calls Add or Update. The ForEdit
            // setter also sets the window caption.
            this.ForEdit = forEdit;
            if (id > 0)
            {
                using (HesabdariDBDataContext dc = base.GetDb())
                {
                    this.MyObject = new MailServerBll(base.CurrentUser).GetByID(id, dc);
                }
            }
        }

        /// <summary>
        /// Checks run in screen order and stop at the first failure, focusing that control.
        /// ToInt(0) turns a missing or non-numeric selection into 0, so an empty combo fails the
        /// first check.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (this.cmbServerType.SelectedValue.ToInt(0) <= 0)
            {
                this.cmbServerType.Focus();
                OkErrorMessage.ShowMessage("نوع سرور را مشخص کنید");
                return false;
            }
            // These checks reject only empty text. Whitespace-only input passes here and, except
            // for the password, is trimmed to an empty string on save.
            if (string.IsNullOrEmpty(this.txtTitle.Text))
            {
                this.txtTitle.Focus();
                OkErrorMessage.ShowMessage("نام نمایشی سرور را وارد کنید");
                return false;
            }
            if (string.IsNullOrEmpty(this.txtServerName.Text))
            {
                this.txtServerName.Focus();
                OkErrorMessage.ShowMessage("نام سرور را وارد کنید");
                return false;
            }
            if (string.IsNullOrEmpty(this.txtEmail.Text))
            {
                this.txtEmail.Focus();
                OkErrorMessage.ShowMessage("ایمیل سرور را وارد کنید");
                return false;
            }
            if (string.IsNullOrEmpty(this.txtPassword.Text))
            {
                this.txtPassword.Focus();
                OkErrorMessage.ShowMessage("کلمه عبور سرور را وارد کنید");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empty override. It is called from the Load handler.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!this.CheckFormFields())
            {
                return;
            }
            // Active maps to status 100 and inactive to 0x65. The MyObject setter reverses this,
            // treating a null status as active. The password is stored untrimmed, unlike the other
            // texts.
            this.myObject = new OtherProperty
            {
                ID = (this.myObject != null) ? this.myObject.ID : 0,
                Dom_ID_Detail = this.cmbServerType.SelectedValue.ToInt(0),
                Title = this.txtTitle.Text.Trim(),
                Description = this.txtServerName.Text.Trim(),
                Name = this.txtEmail.Text.Trim(),
                Value = this.txtPassword.Text,
                flag = this.chkDefault.Checked,
                Dom_ID_Status = this.chkActive.Checked ? 100 : 0x65
            };
            using (HesabdariDBDataContext dc = base.GetDb())
            {
                // The transaction covers only the single Add or Update. The info message and
                // closing come after Commit, so the dialog reports success and closes only once
                // the commit returns.
                IDbContextTransaction transaction = dc.Database.BeginTransaction();
                try
                {
                    MailServerBll bll = new MailServerBll(base.CurrentUser);
                    this.myObject = this.myObject.Clone<OtherProperty>();
                    if (!base.ForEdit)
                    {
                        bll.Add(this.myObject, dc);
                    }
                    else
                    {
                        bll.Update(this.myObject, dc);
                    }
                    transaction.Commit();
                    OkInfoMessage.ShowMessage();
                    base.DialogResult = DialogResult.OK;
                    base.Close();
                }
                catch (Exception exception)
                {
                    // Any exception from the business call or from Commit lands here. The form
                    // stays open, and myObject keeps the rebuilt values, so a retry reuses the
                    // same ID.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(exception);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Shortcuts go through PerformClick so they run the same handlers the toolbar was given,
        /// including validation on F2.
        /// </summary>
        private void frmEmailServerAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.ucToolbar1.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.ucToolbar1.Button(ButtonType.Close).PerformClick();
            }
        }

        private void frmEmailServerAdd_Load(object sender, EventArgs e)
        {
            this.CheckMahdoodiat();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Two-column table: labels sit in column 0 at a fixed 120 pixels and inputs in column 1.
        /// Rows 0 to 6 are 32 pixels each and the eighth row takes the rest. The default checkbox
        /// is in row 3 and the active checkbox in row 6. The combo shows Title and uses ID as its
        /// value, matching the domain list bound in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbar1 = new ucToolbarProperty();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.chkActive = new sCheckBox();
            this.txtTitle = new sTextBox();
            this.cmbServerType = new sComboBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.txtServerName = new sTextBox();
            this.txtEmail = new sTextBox();
            this.txtPassword = new sTextBox();
            this.chkDefault = new sCheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            base.SuspendLayout();
            this.ucToolbar1.Changed = false;
            this.ucToolbar1.Dock = DockStyle.Bottom;
            this.ucToolbar1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point);
            this.ucToolbar1.Location = new Point(0, 254);
            this.ucToolbar1.Margin = new Padding(0);
            this.ucToolbar1.Name = "ucToolbar1";
            this.ucToolbar1.RightToLeft = RightToLeft.Yes;
            this.ucToolbar1.Size = new Size(487, 0x20);
            this.ucToolbar1.TabIndex = 1;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Controls.Add(this.chkActive, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtTitle, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbServerType, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtServerName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtEmail, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtPassword, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.chkDefault, 1, 3);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Size = new Size(487, 254);
            this.tableLayoutPanel1.TabIndex = 0;
            this.chkActive.Checked = true;
            this.chkActive.CheckState = CheckState.Checked;
            this.chkActive.Dock = DockStyle.Left;
            this.chkActive.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.chkActive.Location = new Point(290, 0xc3);
            this.chkActive.Name = "texExcelReport";
            this.chkActive.Size = new Size(0x4a, 0x1a);
            this.chkActive.TabIndex = 6;
            this.chkActive.Tag = "1";
            this.chkActive.Text = "فعال";
            this.chkActive.UseVisualStyleBackColor = true;
            this.txtTitle.Dock = DockStyle.Fill;
            this.txtTitle.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.txtTitle.HelpIndex = null;
            this.txtTitle.Location = new Point(3, 0x23);
            this.txtTitle.Multiline = true;
            this.txtTitle.Name = "txt_urlScreenAssign";
            this.txtTitle.RightToLeft = RightToLeft.Yes;
            this.txtTitle.ShowlblClear = false;
            this.txtTitle.Size = new Size(0x169, 0x1a);
            this.txtTitle.TabIndex = 1;
            this.txtTitle.Tag = "1";
            this.txtTitle.WaterMark = "نام نمایشی";
            this.cmbServerType.DisplayMember = "Title";
            this.cmbServerType.Dock = DockStyle.Fill;
            this.cmbServerType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbServerType.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.cmbServerType.FormattingEnabled = true;
            this.cmbServerType.Location = new Point(3, 3);
            this.cmbServerType.Name = "cmb_EmailServer";
            this.cmbServerType.Size = new Size(0x169, 0x1a);
            this.cmbServerType.TabIndex = 0;
            this.cmbServerType.Tag = "2";
            this.cmbServerType.ValueMember = "ID";
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.label1.Location = new Point(370, 0);
            this.label1.Name = "label3";
            this.label1.Size = new Size(0x72, 0x20);
            this.label1.TabIndex = 40;
            this.label1.Tag = "1";
            this.label1.Text = "، ریال";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.label2.Location = new Point(370, 0x20);
            this.label2.Name = "label4";
            this.label2.Size = new Size(0x72, 0x20);
            this.label2.TabIndex = 40;
            this.label2.Tag = "1";
            this.label2.Text = "نام نمایش";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            this.label5.Dock = DockStyle.Fill;
            this.label5.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.label5.Location = new Point(370, 0x40);
            this.label5.Name = "label11";
            this.label5.Size = new Size(0x72, 0x20);
            this.label5.TabIndex = 0x2b;
            this.label5.Tag = "1";
            this.label5.Text = "نام سرور";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            this.label6.Dock = DockStyle.Fill;
            this.label6.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.label6.Location = new Point(370, 0x80);
            this.label6.Name = "label12";
            this.label6.Size = new Size(0x72, 0x20);
            this.label6.TabIndex = 0x2b;
            this.label6.Tag = "1";
            this.label6.Text = "ایمیل";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            this.label7.Dock = DockStyle.Fill;
            this.label7.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.label7.Location = new Point(370, 160);
            this.label7.Name = "label13";
            this.label7.Size = new Size(0x72, 0x20);
            this.label7.TabIndex = 0x2b;
            this.label7.Tag = "1";
            this.label7.Text = "کلمه عبور";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            this.txtServerName.Dock = DockStyle.Fill;
            this.txtServerName.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.txtServerName.HelpIndex = null;
            this.txtServerName.Location = new Point(3, 0x43);
            this.txtServerName.MaxLength = 10;
            this.txtServerName.Multiline = true;
            this.txtServerName.Name = "txt_name";
            this.txtServerName.RightToLeft = RightToLeft.Yes;
            this.txtServerName.ShowlblClear = false;
            this.txtServerName.Size = new Size(0x169, 0x1a);
            this.txtServerName.TabIndex = 2;
            this.txtServerName.Tag = "1";
            this.txtServerName.TextAlign = HorizontalAlignment.Right;
            this.txtServerName.ValidationCheck = ValidationStates.Numeric;
            this.txtServerName.WaterMark = "نام سرور";
            this.txtEmail.Dock = DockStyle.Fill;
            this.txtEmail.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.txtEmail.HelpIndex = null;
            this.txtEmail.Location = new Point(3, 0x83);
            this.txtEmail.Multiline = true;
            this.txtEmail.Name = "txt_amount";
            this.txtEmail.RightToLeft = RightToLeft.No;
            this.txtEmail.ShowlblClear = false;
            this.txtEmail.Size = new Size(0x169, 0x1a);
            this.txtEmail.TabIndex = 4;
            this.txtEmail.Tag = "1";
            this.txtEmail.WaterMark = "ایمیل";
            this.txtPassword.Dock = DockStyle.Fill;
            this.txtPassword.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.txtPassword.HelpIndex = null;
            this.txtPassword.Location = new Point(3, 0xa3);
            this.txtPassword.Name = "txt_enName";
            this.txtPassword.RightToLeft = RightToLeft.No;
            this.txtPassword.ShowlblClear = false;
            this.txtPassword.Size = new Size(0x169, 0x1a);
            this.txtPassword.TabIndex = 5;
            this.txtPassword.Tag = "1";
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.WaterMark = "";
            this.chkDefault.Dock = DockStyle.Left;
            this.chkDefault.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            this.chkDefault.Location = new Point(230, 0x63);
            this.chkDefault.Name = "texExcelReport";
            this.chkDefault.Size = new Size(0x86, 0x1a);
            this.chkDefault.TabIndex = 3;
            this.chkDefault.Tag = "1";
            this.chkDefault.Text = "پیش فرض";
            this.chkDefault.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(487, 0x11e);
            base.Controls.Add(this.tableLayoutPanel1);
            base.Controls.Add(this.ucToolbar1);
            base.Name = "frmShRaashiAdd";
            this.Text = "تعریف سرور ایمیل";
            base.Load += new EventHandler(this.frmEmailServerAdd_Load);
            base.KeyDown += new KeyEventHandler(this.frmEmailServerAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The setter swaps the caption between the edit and new titles. It overrides the designer
        /// text because the constructor sets it after InitializeComponent.
        /// </summary>
        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;
                this.Text = value ? "تغییر مشخصات سرور ایمیل" : "تعریف سرور ایمیل";
            }
        }

        /// <summary>
        /// The null branch resets the texts and checkboxes but leaves the combo selection as is.
        /// For a record, a null flag unchecks Default and a null Dom_ID_Status counts as active.
        /// </summary>
        public OtherProperty MyObject
        {
            get
            {
                return this.myObject;
            }
            set
            {
                this.myObject = value;
                if (value == null)
                {
                    this.txtPassword.Text = string.Empty;
                    this.txtTitle.Text = string.Empty;
                    this.txtServerName.Text = string.Empty;
                    this.txtEmail.Text = string.Empty;
                    this.chkDefault.Checked = false;
                    this.chkActive.Checked = true;
                }
                else
                {
                    this.cmbServerType.SelectedValue = value.Dom_ID_Detail.ToInt(0);
                    this.txtTitle.Text = value.Title;
                    this.txtEmail.Text = value.Name;
                    this.txtPassword.Text = value.Value;
                    this.txtServerName.Text = value.Description;
                    this.chkDefault.Checked = value.flag != null ? value.flag.Value : false;
                    this.chkActive.Checked = (value.Dom_ID_Status ?? 100) == 100;
                }
            }
        }
    }
}
