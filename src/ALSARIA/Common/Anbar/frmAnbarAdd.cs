/*
 * Collects a warehouse code, title and financial unit into an OtherProperty and passes it to
 * AnbarBll to add or update, each call with its own short-lived context from GetDb. ForEdit
 * chooses between the add and update paths. The constructor sets it, and MyObject fills the fields
 * from an existing record. CheckMahdoodiat enables Save only when the current user's permission
 * for that mode allows it, so it must run again whenever ForEdit changes. In add mode the
 * auto-code checkbox is read from saved settings on load and written back on closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using ALSARIA.UserControls;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Controls;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.EntityView;
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;

namespace ALSARIA.Common.Anbar
{
    public class frmAnbarAdd : frmBaseNew
    {

        /// <summary>
        /// The record being edited, or after an add the object sent to Add; null in a fresh add
        /// dialog until Save.
        /// </summary>
        private OtherProperty _CurrentObject;

        private IContainer components = null;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private sTextBox txtttle;
        private Label lblCode;
        private Label lblTitle;
        private TableLayoutPanel tableLayoutPanel3;
        private sTextBox txtFormNo;
        private sCheckBox chkAutoCode;
        private Label lblActive;
        private TableLayoutPanel tableLayoutPanel2;
        private sCheckBox chkActive;
        private ucOrganizationProperty ucCompany1;
        private ucToolbarProperty TlsMain;

        /// <summary>
        /// Save and Exit are registered with TlsMain here, so later TlsMain.Button lookups in
        /// CheckMahdoodiat and the key handler find them.
        /// </summary>
        public frmAnbarAdd(bool forEdit)
        {

            InitializeComponent();
            List<ToolbarButton> buttono = new List<ToolbarButton>();
            buttono.Add(new ToolbarButton { Type = ButtonType.Save , Click = BtnSaveClick, Shortcut = "F3" });
            buttono.Add(new ToolbarButton { Type = ButtonType.Exit, Click = ExitClick, Shortcut = "F8" });
            this.TlsMain.Init(buttono, true, "");
            this.ForEdit = forEdit;
            this.ucCompany1.Initialize();
        }

        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;
                // The caption follows the mode, so switching to edit from txtFormNo_Leave also
                // retitles the dialog.
                this.Text = value ? "تغییر انبار" : "تعریف انبار";
            }
        }

        public OtherProperty MyObject
        {
            get
            {
                return _CurrentObject;
            }
            set
            {
                _CurrentObject = value;
                // Null blanks the code and title for a new entry but leaves the financial unit
                // selection as it was; a record with a null Pro_ID_VahedMali sets the selector to
                // 0.
                if (value == null)
                {
                    this.txtFormNo.Text = string.Empty;
                    this.chkActive.Checked = true;
                    this.txtttle.Text = string.Empty;
                }
                else
                {
                    this.txtFormNo.Text = value.Code.ToString();
                    this.txtttle.Text = value.Name;
                    this.ucCompany1.SelectedValue = value.Pro_ID_VahedMali??0;
                }
            }
        }

        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> mahdoodiats;
            MahdoodiatBll mBll = new MahdoodiatBll(UserStatic.CurrentUser);
            // The permission list is loaded inside its own context, which is disposed before the
            // list is searched.
            using (var db=GetDb())
            {
                 mahdoodiats = mBll.GetMahdoodiatView(ALSARIA.Enums.OperationSystem.AccountApp, db);
            }
            MahdoodiatNameIsAllowedView mahdoodType;
            // Edit mode looks for the entry named "Change" and add mode for "_Add"; a missing
            // entry disables Save just like a denied one.
            if (ForEdit)
                mahdoodType = mahdoodiats.FirstOrDefault(a => a.Name.Equals("Change"));
            else
                mahdoodType = mahdoodiats.FirstOrDefault(a => a.Name.Equals("_Add"));
            this.TlsMain.Button(ButtonType.Save).Enabled = (mahdoodType != null && mahdoodType.IsAllowed);
        }

        public override bool CheckFormFields()
        {
            // Only the title is required here; the code and the financial unit are not checked.
            if (Types.IsNull(this.txtttle.Text))
            {
                this.txtttle.Focus();
                this.txtttle.RaiseError();
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(FarsiMessages.AlrifenVaredNashode);
                return false;
            }
            return true;
        }

        private void frmBaseForm_Load(object a, EventArgs b)
        {
             this.CheckMahdoodiat();

            // The stored auto-code choice applies only when adding. Setting it to true fires
            // chkAutoCode_CheckedChanged, which locks the code box.
            if (!ForEdit)
            {
                var settingStatic = new SettingStatic();
                using (var db=GetDb())
                this.chkAutoCode.Checked = settingStatic.GetChkAutoCodeValue(this.Name,db);
            }
           
        }
        private void BtnSaveClick(object a, EventArgs b)
        {
            if (!CheckFormFields()) return;
            var _AnbarBLL = new AnbarBll(UserStatic.CurrentUser);
            if (!ForEdit)
            {
                // With auto code the Code is sent as 0, otherwise as the typed number. The dialog
                // closes with OK only when Add returns true; otherwise LastOperationResult is
                // shown and the form stays open.
                _CurrentObject = new OtherProperty()
                {
                    Code = this.chkAutoCode.Checked ? 0 : Types.ToInt(this.txtFormNo.Text),

                    Name = this.txtttle.Text,
                    Pro_ID_VahedMali=Types.ToInt(this.ucCompany1.SelectedValue),
                };
                _CurrentObject.Dom_ID = 499;
                using (var db=GetDb())
                {
                    if (_AnbarBLL.Add(_CurrentObject, db))
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();

                }
                else
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(_AnbarBLL.LastOperationResult);
                }
                }
                
            }
            else
            {
                // Edit overwrites the loaded record's fields in place and takes the code from the
                // text box; with no record loaded, Save does nothing.
                if (_CurrentObject != null)
                {
                    _CurrentObject.Code = Types.ToInt(this.txtFormNo.Text);

                    _CurrentObject.Name = this.txtttle.Text;
                    _CurrentObject.Pro_ID_VahedMali = Types.ToInt(this.ucCompany1.SelectedValue);
                    using (var db=GetDb())
                    {
                        if (_AnbarBLL.Update(_CurrentObject, db))
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(_AnbarBLL.LastOperationResult);
                    }
                    }
                    
                }
            }


        }

        /// <summary>
        /// Cancel lets the caller tell an exit apart from a successful save.
        /// </summary>
        private void ExitClick(object a, EventArgs b)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmBaseForm_KeyDown(object a, KeyEventArgs b)
        {
            // The keys press the toolbar buttons rather than calling the handlers, so they go
            // through the same buttons as a mouse click.
            if (b.KeyCode == Keys.F2)
            {
                this.TlsMain.Button(ButtonType.Save).PerformClick();
            }
            else if (b.KeyCode == Keys.Escape)
            {
                this.TlsMain.Button(ButtonType.Exit).PerformClick();
            }
        }

        private void chkAutoCode_CheckedChanged(object a, EventArgs b)
        {

            // Checking the box shows the watermark and locks typing; unchecking clears it and
            // unlocks the box.
            this.txtFormNo.WaterMark
                = (this.chkAutoCode.Checked) ? "خودکار" : "";
            this.txtFormNo.Enabled = !this.chkAutoCode.Checked;
        }

        private void txtFormNo_Leave(object a, EventArgs b)
        {
            // The duplicate check runs only when adding and only for a non-empty code. For
            // example, typing 12 when 12 exists and answering Yes loads that record, switches to
            // edit mode and reruns CheckMahdoodiat, so Save now follows the "Change" permission.
            if (Types.IsNotNull(this.txtFormNo.Text) && !ForEdit)
            {
                var _Anbarbll = new AnbarBll(UserStatic.CurrentUser);
                using (var db=GetDb())
                if (_Anbarbll.Exists(this.txtFormNo.IntegerValue,db))
                {
                    if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("این کد قبلا استفاده شده" + Environment.NewLine + "آیا قصد مشاهده این سند را دارید؟", "خطا!") == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.MyObject = _Anbarbll.GetByID(this.txtFormNo.IntegerValue,db);
                        this.ForEdit = true;
                        this.CheckMahdoodiat();
                    }
                }

            }
        }
        private void frmAnbarAdd_Shown(object a, EventArgs b)
        {
            this.CheckMahdoodiat();
           
        }

        private void frmAnbarAdd_FormClosing(object a, FormClosingEventArgs b)
        {
            // Only add mode stores the checkbox, under this.Name as read on load. A dialog that
            // switched to edit in txtFormNo_Leave leaves the stored value unchanged.
            if (!ForEdit)
            {
                SettingStatic settingStatic = new SettingStatic();
                using (var db=GetDb())
                settingStatic.SetChkAutoCodeValue(this.Name, this.chkAutoCode.Checked,db);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout is a five-row table. Row 0 holds the unit selector across both columns,
        /// followed by the code box with the auto checkbox, then the title. A status row follows
        /// whose label and checkbox are both hidden and disabled.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAnbarAdd));
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ucCompany1 = new ucOrganizationProperty();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.chkActive = new sCheckBox();
            this.lblActive = new Label();
            this.txtttle = new sTextBox();
            this.lblCode = new Label();
            this.lblTitle = new Label();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.txtFormNo = new sTextBox();
            this.chkAutoCode = new sCheckBox();
            this.TlsMain = new ucToolbarProperty();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(514, 167);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشخصات انبار";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucCompany1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblActive, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtttle, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCode, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTitle, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(508, 145);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucCompany1
            // 
            this.ucCompany1.AddBlankRow = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucCompany1, 2);
            this.ucCompany1.Dock = DockStyle.Fill;
            this.ucCompany1.LableText = "واحد مالی";
            this.ucCompany1.Location = new Point(3, 3);
            this.ucCompany1.lstColumnsSize = new int[] { 120 };
            this.ucCompany1.Name = "ucCompany1";
            this.ucCompany1.RightToLeft = RightToLeft.Yes;
            this.ucCompany1.SelectedOrganization = null;
            this.ucCompany1.SelectedValue = null;
            this.ucCompany1.Size = new Size(502, 26);
            this.ucCompany1.TabIndex = 31;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.chkActive, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 96);
            this.tableLayoutPanel2.Margin = new Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(388, 32);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // chkActive
            // 
            this.chkActive.Checked = true;
            this.chkActive.CheckState = CheckState.Checked;
            this.chkActive.Dock = DockStyle.Fill;
            this.chkActive.Enabled = false;
            this.chkActive.Location = new Point(291, 3);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new Size(94, 26);
            this.chkActive.TabIndex = 0;
            this.chkActive.Text = "فعال";
            this.chkActive.UseVisualStyleBackColor = true;
            this.chkActive.Visible = false;
            // 
            // lblActive
            // 
            this.lblActive.Dock = DockStyle.Fill;
            this.lblActive.Enabled = false;
            this.lblActive.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblActive.Image = ((Image)(resources.GetObject("lblActive.Image")));
            this.lblActive.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblActive.Location = new Point(391, 96);
            this.lblActive.Name = "lblActive";
            this.lblActive.Size = new Size(114, 32);
            this.lblActive.TabIndex = 7;
            this.lblActive.Text = "وضعیت";
            this.lblActive.TextAlign = ContentAlignment.MiddleRight;
            this.lblActive.Visible = false;
            // 
            // txtttle
            // 
            this.txtttle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtttle.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtttle.HelpIndex = null;
            this.txtttle.Location = new Point(3, 67);
            this.txtttle.MaxLength = 100;
            this.txtttle.Multiline = true;
            this.txtttle.Name = "txtttle";
            this.txtttle.RightToLeft = RightToLeft.Yes;
            this.txtttle.Size = new Size(382, 26);
            this.txtttle.TabIndex = 1;
            this.txtttle.ValidationCheck = ValidationStates.NotEmpty;
            this.txtttle.WaterMark = "";
            // 
            // lblCode
            // 
            this.lblCode.Dock = DockStyle.Fill;
            this.lblCode.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblCode.Image = ((Image)(resources.GetObject("lblCode.Image")));
            this.lblCode.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblCode.Location = new Point(391, 32);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new Size(114, 32);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "کد";
            this.lblCode.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblTitle.Location = new Point(391, 64);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(114, 32);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "عنوان";
            this.lblTitle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.txtFormNo, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.chkAutoCode, 1, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(0, 32);
            this.tableLayoutPanel3.Margin = new Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new Size(388, 32);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // txtFormNo
            // 
            this.txtFormNo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtFormNo.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtFormNo.HelpIndex = null;
            this.txtFormNo.Location = new Point(241, 3);
            this.txtFormNo.MaxLength = 10;
            this.txtFormNo.Multiline = true;
            this.txtFormNo.Name = "txtFormNo";
            this.txtFormNo.RightToLeft = RightToLeft.Yes;
            this.txtFormNo.Size = new Size(144, 26);
            this.txtFormNo.TabIndex = 0;
            this.txtFormNo.TextAlign = HorizontalAlignment.Right;
            this.txtFormNo.ValidationCheck = ValidationStates.Numeric;
            this.txtFormNo.WaterMark = "";
            this.txtFormNo.Leave += new EventHandler(this.txtFormNo_Leave);
            // 
            // chkAutoCode
            // 
            this.chkAutoCode.Dock = DockStyle.Fill;
            this.chkAutoCode.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.chkAutoCode.Location = new Point(141, 3);
            this.chkAutoCode.Name = "chkAutoCode";
            this.chkAutoCode.Size = new Size(94, 26);
            this.chkAutoCode.TabIndex = 1;
            this.chkAutoCode.TabStop = false;
            this.chkAutoCode.Text = "کد خودکار";
            this.chkAutoCode.UseVisualStyleBackColor = true;
            this.chkAutoCode.CheckedChanged += new EventHandler(this.chkAutoCode_CheckedChanged);
            // 
            // TlsMain
            // 
            this.TlsMain.Dock = DockStyle.Bottom;
            this.TlsMain.Location = new Point(0, 167);
            this.TlsMain.Margin = new Padding(0);
            this.TlsMain.Name = "TlsMain";
            this.TlsMain.RightToLeft = RightToLeft.Yes;
            this.TlsMain.Size = new Size(514, 34);
            this.TlsMain.TabIndex = 43;
            // 
            // frmAnbarAdd
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(514, 201);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.TlsMain);
            this.MinimumSize = new Size(530, 240);
            this.Name = "frmAnbarAdd";
            this.Text = "انبار";
            this.FormClosing += new FormClosingEventHandler(this.frmAnbarAdd_FormClosing);
            this.Load += new EventHandler(this.frmBaseForm_Load);
            this.KeyDown += new KeyEventHandler(this.frmBaseForm_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
