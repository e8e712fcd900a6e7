/*
 * Dialog for adding or editing a Karbar record, with person, name, position, type (admin or
 * regular), password hint, active flag, expiry date and tracking code. The caller picks the mode
 * through the constructor flag and, when editing, assigns MyObject to fill the fields. On Load,
 * CheckMahdoodiat enables Save only if the current user holds the permission for that mode. Save
 * checks the required fields and copies the inputs onto the record. It then runs Add or Update
 * inside one transaction, closing with OK on success and staying open with an error message
 * otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Users_BLL;
using ALSARIA.Utility;

namespace ALSARIA.Users
{
    public class frmUsersAdd : frmBaseNew
    {
        private Karbar _karbar;
        private IContainer components;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private sTextBox txtSemat;
        private Label lblIsActive;
        private sTextBox txtKarbarName;
        private Label lblName;
        private Label lblSemat;
        private Label lblHint;
        private sTextBox txtHint;
        private Label lblType;
        private TableLayoutPanel tableLayoutPanel2;
        private sRadioButton sRadioButton1;
        private sRadioButton sRadioButton2;
        private TableLayoutPanel tableLayoutPanel3;
        private sCheckBox sCheckBox1;
        private ucDate ucDate2;
        private ucTafsiliProperty _daldatroTafsiliBox1;
        private Label lblExpireDate;
        private ucToolbarProperty ucToolbarProperty1;
        private ucTrackingCode ucTrackingCode1;

        #region Properties

        /// <summary>
        /// The setter updates the title before storing the mode. The constructor assigns this last,
        /// so the title always matches the constructor flag.
        /// </summary>
        public override bool ForEdit
        {
            get { return base.ForEdit; }
            set
            {
                this.Text = value ? "ویرایش کاربر" : "ثبت کاربر";
                base.ForEdit = value;
            }
        }

        public Karbar MyObject
        {
            get { return _karbar; }
            // A null value resets every input to the defaults the form starts with: regular-user
            // type, active, no expiry date and tracking code 0. A non-null value must have IsAdmin
            // and IsActive set, because .Value on an empty nullable throws.
            set
            {
                _karbar = value;
                if (value == null)
                {
                    _daldatroTafsiliBox1.MyTafsili = null;
                    txtKarbarName.Text = string.Empty;
                    txtHint.Text = string.Empty;
                    txtSemat.Text = string.Empty;
                    sRadioButton2.Checked = false;
                    sRadioButton1.Checked = true;
                    sCheckBox1.Checked = true;
                    ucDate2.SetIntegerDate(0);
                    ucTrackingCode1.Mat_ID = 0;
                }
                else
                {
                    _daldatroTafsiliBox1.SetTafsili(value.Taf_ID);
                    txtKarbarName.Text = value.Name;
                    txtHint.Text = value.PasswordHint;
                    txtSemat.Text = value.Semat;
                    // Both radio buttons are set explicitly. sRadioButton2 is the admin choice,
                    // and btnSave_Click reads it back as IsAdmin.
                    sRadioButton2.Checked = value.IsAdmin.Value;
                    sRadioButton1.Checked = !value.IsAdmin.Value;
                    sCheckBox1.Checked = value.IsActive.Value;
                    ucDate2.SetIntegerDate(value.ExpireDate);
                    ucTrackingCode1.Mat_ID = value.Mat_ID;
                }
            }
        }

        #endregion

        /// <summary>
        /// InitializeComponent must run first because it creates ucToolbarProperty1. Init then
        /// binds F2 to Save and Escape to Close.
        /// </summary>
        public frmUsersAdd(bool foredit)
        {
            components = null;
            InitializeComponent();
            List<ToolbarButton> buttons = new List<ToolbarButton>
            {
                new ToolbarButton()
                {
                    Type = ButtonType.Save,
                    Click = btnSave_Click,
                    Shortcut = "F2"
                },
                new ToolbarButton()
                {
                    Type = ButtonType.Close,
                    Click = btnClose_Click,
                    Shortcut = "Escape"
                }
            };
            ucToolbarProperty1.Init(buttons, true, "");
            ForEdit = foredit;
        }

        #region Methods

        /// <summary>
        /// The permission list is read with a short-lived context that is disposed before the
        /// lookup. The entry is matched by exact name, with a different name for edit mode and add
        /// mode. If no entry matches, or the entry is not allowed, Save is disabled.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            MahdoodiatBll objbll = new MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> listNames;
            using (var db = GetDb())
                listNames = objbll.GetMahdoodiatView(OperationSystem.حسابداری, db);

            MahdoodiatNameIsAllowedView vvv;
            if (ForEdit)
                vvv = listNames.FirstOrDefault(s => s.Name.Equals("تغییر کاربر"));
            else
                vvv = listNames.FirstOrDefault(s => s.Name.Equals("ثبت کاربر"));
            ucToolbarProperty1.Button(ButtonType.Save).Enabled = vvv != null && vvv.IsAllowed;
        }

        /// <summary>
        /// Checks the person first and the name second, and stops at the first one missing. The
        /// failing control is focused and marked, and a message explains what is needed. All other
        /// fields are optional.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (_daldatroTafsiliBox1.MyTafsili == null)
            {
                _daldatroTafsiliBox1.txtCode.Focus();
                _daldatroTafsiliBox1.txtCode.RaiseError();
                OkErrorMessage.ShowMessage("شخص وارد نشده است. لطفا شخص را بر اساس کد وارد نمایید. چنانچه شخص/مجموعه فوق را تعریف نکرده اید، لطفا به مسیر اشخاص > بایگانی اشخاص مراجعه نمایید.");
                return false;
            }
            if (Types.IsNull(txtKarbarName.Text))
            {
                txtKarbarName.Focus();
                txtKarbarName.RaiseError();
                OkErrorMessage.ShowMessage(FarsiMessages.NameVaredNashode);
                return false;
            }
            return true;
        }
        #endregion

        #region Events
        void btnClose_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// F2 and Escape go through the toolbar buttons so they behave the same as a mouse click.
        /// F5 starts the person search.
        /// </summary>
        void frmJKharidFactor_Enter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(ButtonType.Close).PerformClick();
            else if (e.KeyCode == Keys.F5)
                _daldatroTafsiliBox1.btnSearch.PerformClick();
        }
        void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is built or saved unless the required fields pass.
            if (!CheckFormFields())
                return;

            KarbarBll objbll = new KarbarBll(base.CurrentUser);
            // In edit mode the instance passed in through MyObject is reused. The new values are
            // therefore written onto that same object before the database call.
            if (!ForEdit)
                _karbar = new Karbar();
            _karbar.Mat_ID = ucTrackingCode1.Mat_ID;
            _karbar.Name = txtKarbarName.Text;
            _karbar.IsActive = sCheckBox1.Checked;
            _karbar.IsAdmin = sRadioButton2.Checked;
            _karbar.PasswordHint = txtHint.Text;
            _karbar.Semat = txtSemat.Text;
            // This cannot be null here because CheckFormFields already required a selected person.
            _karbar.Taf_ID = _daldatroTafsiliBox1.MyTafsili.ID;
            // An invalid or empty date is stored as 0, the same value MyObject loads for no
            // expiry.
            _karbar.ExpireDate = ucDate2.IsValidDate() ? ucDate2.GetIntegerDate() : 0;
            using (var _db = GetDb())
            {
                // Add or Update runs inside this transaction, so its writes persist only after
                // Commit.
                var trans = _db.Database.BeginTransaction();
                try
                {
                    // The && and || short-circuit so that edit mode calls only Update and add mode
                    // calls only Add.
                    if ((ForEdit && objbll.Update(_karbar,_db)) || (!ForEdit && objbll.Add(_karbar,_db)))
                    {
                        trans.Commit();
                        base.DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // A false result rolls back and shows the BLL's LastOperationResult. The
                        // dialog stays open so the user can correct the input.
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(objbll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions roll back as well, so no partial save remains.
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }
        void MahdoodiatBaseForm_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        /// <summary>
        /// Wired to Load in InitializeComponent, so the permission check runs when the form loads.
        /// </summary>
        void frmBaseNew_Enter(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        void frmJKharidFactor_Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a two-column grid, with labels in a 140-pixel column and inputs filling the
        /// rest, and the toolbar docked at the bottom. It also wires Load, KeyDown and FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmUsersAdd));
            groupBox1 = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            ucTrackingCode1 = new ucTrackingCode();
            _daldatroTafsiliBox1 = new ucTafsiliProperty();
            ucDate2 = new ucDate();
            tableLayoutPanel2 = new TableLayoutPanel();
            sRadioButton1 = new sRadioButton();
            sRadioButton2 = new sRadioButton();
            tableLayoutPanel3 = new TableLayoutPanel();
            sCheckBox1 = new sCheckBox();
            txtSemat = new sTextBox();
            lblIsActive = new Label();
            txtKarbarName = new sTextBox();
            lblName = new Label();
            lblSemat = new Label();
            lblHint = new Label();
            txtHint = new sTextBox();
            lblType = new Label();
            lblExpireDate = new Label();
            ucToolbarProperty1 = new ucToolbarProperty();
            groupBox1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tableLayoutPanel1);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Font = new Font("", 9.75f, FontStyle.Regular, GraphicsUnit.Point);
            groupBox1.Location = new Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(604, 314);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel1.Controls.Add(ucTrackingCode1, 0, 0);
            tableLayoutPanel1.Controls.Add(_daldatroTafsiliBox1, 0, 1);
            tableLayoutPanel1.Controls.Add(ucDate2, 1, 7);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 1, 4);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 1, 6);
            tableLayoutPanel1.Controls.Add(txtSemat, 1, 3);
            tableLayoutPanel1.Controls.Add(lblIsActive, 0, 6);
            tableLayoutPanel1.Controls.Add(txtKarbarName, 1, 2);
            tableLayoutPanel1.Controls.Add(lblName, 0, 2);
            tableLayoutPanel1.Controls.Add(lblSemat, 0, 3);
            tableLayoutPanel1.Controls.Add(lblHint, 0, 5);
            tableLayoutPanel1.Controls.Add(txtHint, 1, 5);
            tableLayoutPanel1.Controls.Add(lblType, 0, 4);
            tableLayoutPanel1.Controls.Add(lblExpireDate, 0, 7);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 19);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 12;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tableLayoutPanel1.Size = new Size(598, 292);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // ucTrackingCode1
            // 
            ucTrackingCode1.Changed = false;
            tableLayoutPanel1.SetColumnSpan(ucTrackingCode1, 2);
            ucTrackingCode1.Dock = DockStyle.Left;
            ucTrackingCode1.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point);
            ucTrackingCode1.Location = new Point(284, 3);
            ucTrackingCode1.lstColumnsSize = new int[] { 140 };
            ucTrackingCode1.Margin = new Padding(4, 3, 4, 3);
            ucTrackingCode1.Mat_ID = 0L;
            ucTrackingCode1.Name = "ucTrackingCode1";
            ucTrackingCode1.RightToLeft = RightToLeft.Yes;
            ucTrackingCode1.Size = new Size(310, 26);
            ucTrackingCode1.TabIndex = 35;
            ucTrackingCode1.txtText = "";
            // 
            // _daldatroTafsiliBox1
            // 
            _daldatroTafsiliBox1.AI_ID_Moin = 0;
            _daldatroTafsiliBox1.btnText = "";
            _daldatroTafsiliBox1.Changed = false;
            _daldatroTafsiliBox1.ChangedTafsili = false;
            tableLayoutPanel1.SetColumnSpan(_daldatroTafsiliBox1, 2);
            _daldatroTafsiliBox1.Dock = DockStyle.Fill;
            _daldatroTafsiliBox1.FC_ID = 0;
            _daldatroTafsiliBox1.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point);
            _daldatroTafsiliBox1.LabelText = "";
            _daldatroTafsiliBox1.lblText = "";
            _daldatroTafsiliBox1.Location = new Point(3, 35);
            _daldatroTafsiliBox1.lstColumnsSize = new int[] { 140, 115, 54 };
            _daldatroTafsiliBox1.MyBankAccount = null;
            _daldatroTafsiliBox1.MyCompany = null;
            _daldatroTafsiliBox1.MyCost = null;
            _daldatroTafsiliBox1.MyPeople = null;
            _daldatroTafsiliBox1.MySandoogh = null;
            _daldatroTafsiliBox1.MyService = null;
            _daldatroTafsiliBox1.MyTafsili = null;
            _daldatroTafsiliBox1.Name = "_daldatroTafsiliBox1";
            _daldatroTafsiliBox1.NoeHesabPeriod = NoeHesab.None;
            _daldatroTafsiliBox1.NoeHesabTafsili = NoeHesab.None;
            _daldatroTafsiliBox1.NoeHesabTafsiliList = (List<NoeHesab>)resources.GetObject("_daldatroTafsiliBox1.NoeHesabTafsiliList");
            _daldatroTafsiliBox1.Pro_ID_VahedMali = 0;
            _daldatroTafsiliBox1.RightToLeft = RightToLeft.Yes;
            _daldatroTafsiliBox1.ShowRemind = false;
            _daldatroTafsiliBox1.Size = new Size(592, 26);
            _daldatroTafsiliBox1.TabIndex = 0;
            _daldatroTafsiliBox1.ToDate = 0;
            _daldatroTafsiliBox1.txtText = "";
            _daldatroTafsiliBox1.txtWaterMarkText = "";
            // 
            // ucDate2
            // 
            ucDate2.BackColor = Color.LightSlateGray;
            ucDate2.Changed = false;
            ucDate2.Cursor = Cursors.IBeam;
            ucDate2.ErrorColor = Color.FromArgb(255, 0, 0);
            ucDate2.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            ucDate2.Location = new Point(297, 227);
            ucDate2.Name = "ucDate2";
            ucDate2.Padding = new Padding(1);
            ucDate2.RightToLeft = RightToLeft.Yes;
            ucDate2.Size = new Size(158, 26);
            ucDate2.TabIndex = 8;
            ucDate2.Tag = "";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(sRadioButton1, 1, 0);
            tableLayoutPanel2.Controls.Add(sRadioButton2, 0, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(0, 128);
            tableLayoutPanel2.Margin = new Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel2.Size = new Size(458, 32);
            tableLayoutPanel2.TabIndex = 5;
            // 
            // sRadioButton1
            // 
            sRadioButton1.Checked = true;
            sRadioButton1.Dock = DockStyle.Fill;
            sRadioButton1.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            sRadioButton1.Location = new Point(261, 3);
            sRadioButton1.Name = "sRadioButton1";
            sRadioButton1.Size = new Size(94, 26);
            sRadioButton1.TabIndex = 1;
            sRadioButton1.TabStop = true;
            sRadioButton1.Tag = "";
            sRadioButton1.Text = "";
            sRadioButton1.UseVisualStyleBackColor = true;
            // 
            // sRadioButton2
            // 
            sRadioButton2.Dock = DockStyle.Fill;
            sRadioButton2.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            sRadioButton2.Location = new Point(361, 3);
            sRadioButton2.Name = "sRadioButton2";
            sRadioButton2.Size = new Size(94, 26);
            sRadioButton2.TabIndex = 0;
            sRadioButton2.Tag = "";
            sRadioButton2.Text = "";
            sRadioButton2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.Controls.Add(sCheckBox1, 0, 0);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(0, 192);
            tableLayoutPanel3.Margin = new Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel3.Size = new Size(458, 32);
            tableLayoutPanel3.TabIndex = 7;
            // 
            // sCheckBox1
            // 
            sCheckBox1.Checked = true;
            sCheckBox1.CheckedVisibleControl = null;
            sCheckBox1.CheckState = CheckState.Checked;
            sCheckBox1.Dock = DockStyle.Fill;
            sCheckBox1.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            sCheckBox1.Location = new Point(361, 3);
            sCheckBox1.Name = "sCheckBox1";
            sCheckBox1.Size = new Size(94, 26);
            sCheckBox1.TabIndex = 0;
            sCheckBox1.Tag = "";
            sCheckBox1.Text = "";
            sCheckBox1.UseVisualStyleBackColor = true;
            // 
            // txtSemat
            // 
            txtSemat.DisabledReplacePersianChar = false;
            txtSemat.Dock = DockStyle.Fill;
            txtSemat.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtSemat.HelpIndex = null;
            txtSemat.Location = new Point(3, 99);
            txtSemat.MaxLength = 100;
            txtSemat.Multiline = true;
            txtSemat.Name = "txtSemat";
            txtSemat.RightToLeft = RightToLeft.Yes;
            txtSemat.Size = new Size(452, 26);
            txtSemat.TabIndex = 2;
            txtSemat.Tag = "";
            txtSemat.WaterMark = "";
            // 
            // lblIsActive
            // 
            lblIsActive.Dock = DockStyle.Fill;
            lblIsActive.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblIsActive.Location = new Point(461, 192);
            lblIsActive.Name = "lblIsActive";
            lblIsActive.Size = new Size(134, 32);
            lblIsActive.TabIndex = 8;
            lblIsActive.Tag = "";
            lblIsActive.Text = "";
            lblIsActive.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtKarbarName
            // 
            txtKarbarName.DisabledReplacePersianChar = false;
            txtKarbarName.Dock = DockStyle.Fill;
            txtKarbarName.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtKarbarName.HelpIndex = null;
            txtKarbarName.Location = new Point(3, 67);
            txtKarbarName.MaxLength = 100;
            txtKarbarName.Multiline = true;
            txtKarbarName.Name = "txtKarbarName";
            txtKarbarName.RightToLeft = RightToLeft.Yes;
            txtKarbarName.Size = new Size(452, 26);
            txtKarbarName.TabIndex = 1;
            txtKarbarName.Tag = "";
            txtKarbarName.ValidationCheck = ValidationStates.Required;
            txtKarbarName.WaterMark = "";
            // 
            // lblName
            // 
            lblName.Dock = DockStyle.Fill;
            lblName.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblName.Location = new Point(461, 64);
            lblName.Name = "lblName";
            lblName.Size = new Size(134, 32);
            lblName.TabIndex = 2;
            lblName.Tag = "";
            lblName.Text = "";
            lblName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSemat
            // 
            lblSemat.Dock = DockStyle.Fill;
            lblSemat.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblSemat.Location = new Point(461, 96);
            lblSemat.Name = "lblSemat";
            lblSemat.Size = new Size(134, 32);
            lblSemat.TabIndex = 6;
            lblSemat.Tag = "";
            lblSemat.Text = "";
            lblSemat.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblHint
            // 
            lblHint.Dock = DockStyle.Fill;
            lblHint.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblHint.Location = new Point(461, 160);
            lblHint.Name = "lblHint";
            lblHint.Size = new Size(134, 32);
            lblHint.TabIndex = 17;
            lblHint.Tag = "";
            lblHint.Text = "";
            lblHint.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtHint
            // 
            txtHint.DisabledReplacePersianChar = false;
            txtHint.Dock = DockStyle.Fill;
            txtHint.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtHint.HelpIndex = null;
            txtHint.Location = new Point(3, 163);
            txtHint.MaxLength = 100;
            txtHint.Multiline = true;
            txtHint.Name = "txtHint";
            txtHint.RightToLeft = RightToLeft.Yes;
            txtHint.Size = new Size(452, 26);
            txtHint.TabIndex = 6;
            txtHint.Tag = "";
            txtHint.WaterMark = "";
            // 
            // lblType
            // 
            lblType.Dock = DockStyle.Fill;
            lblType.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblType.Location = new Point(461, 128);
            lblType.Name = "lblType";
            lblType.Size = new Size(134, 32);
            lblType.TabIndex = 1;
            lblType.Tag = "";
            lblType.Text = "";
            lblType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblExpireDate
            // 
            lblExpireDate.Dock = DockStyle.Fill;
            lblExpireDate.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblExpireDate.Location = new Point(461, 224);
            lblExpireDate.Name = "lblExpireDate";
            lblExpireDate.Size = new Size(134, 32);
            lblExpireDate.TabIndex = 8;
            lblExpireDate.Tag = "";
            lblExpireDate.Text = "";
            lblExpireDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucToolbarProperty1
            // 
            ucToolbarProperty1.Changed = false;
            ucToolbarProperty1.Dock = DockStyle.Bottom;
            ucToolbarProperty1.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point);
            ucToolbarProperty1.Location = new Point(0, 314);
            ucToolbarProperty1.Margin = new Padding(0);
            ucToolbarProperty1.Name = "ucToolbarProperty1";
            ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            ucToolbarProperty1.Size = new Size(604, 34);
            ucToolbarProperty1.TabIndex = 39;
            // 
            // frmUsersAdd
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(604, 348);
            Controls.Add(groupBox1);
            Controls.Add(ucToolbarProperty1);
            MinimumSize = new Size(620, 340);
            Name = "frmUsersAdd";
            Text = "";
            FormClosing += frmJKharidFactor_Enter_FormClosing;
            Load += frmBaseNew_Enter;
            KeyDown += frmJKharidFactor_Enter_KeyDown;
            groupBox1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
