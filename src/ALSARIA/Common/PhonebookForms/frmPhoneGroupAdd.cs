/*
 * Shows a dialog that creates or edits one phonebook group with a code, a title and an optional
 * parent group. The caller chooses add or edit in the constructor. For edit, the caller also
 * assigns the group through MyObject, which fills the controls. On load, the Save button is
 * enabled only when the current user's permission list allows it. Save checks the title, copies
 * the control values into a group and passes it to the business layer's Add or Update inside a
 * database context, then closes with OK on success or shows the layer's last message on failure.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.UserControls;
using System.Collections.Generic;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Static;
using ALSARIA.Enums;
using ALSARIA.Authentication_BLL;
using ALSARIA.EntityView;

namespace ALSARIA.Common.PhonebookForms
{
    public class frmPhoneGroupAdd : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// Holds the group being edited, or the newly built one after an add; MyObject sets and
        /// reads it directly.
        /// </summary>
        PhonebookGroup _myObject;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sTextBox txtName;
        private System.Windows.Forms.Label lblName;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCode;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private ALSARIA.UserControls.ucGroohPhonebookProperty ucGroohPhonebook;

        public frmPhoneGroupAdd(bool forEdit)
        {
            InitializeComponent();

            List<ToolbarButton> lst = new List<ToolbarButton>();
            lst.Add(new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = "F2" });
            lst.Add(new ToolbarButton { Type = ButtonType.Close, Click = btnClose_Click, Shortcut = "Esc" });

            ucToolbar.Init(lst, true, "");

            // Set after InitializeComponent so the caption chosen by the ForEdit setter replaces
            // the designer's default caption.
            ForEdit = forEdit;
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
                // Picks one of two captions, edit or add, each time the mode is set.
                Text = value ? "ویرایش گروه دفترچه تلفن" : "تعریف گروه جدید برای دفترچه تلفن";
            }
        }

        public PhonebookGroup MyObject
        {
            get
            {
                return _myObject;
            }
            set
            {
                _myObject = value;

                // Assigning null clears the code, the title and the parent picker, leaving the
                // dialog blank.
                if (value == null)
                {
                    ucAutoCode.txtCode.Text = "";
                    txtName.Text = "";
                    ucGroohPhonebook.MyGroohPhonebook = null;
                }
                else
                {
                    ucAutoCode.txtCode.Text = (value.Code).ToString();
                    txtName.Text = value.Name;
                    // A group without a parent has a null PBG_ID, which GetValueOrDefault passes
                    // on as 0.
                    ucGroohPhonebook.SetGroohPhonebook(_myObject.PBG_ID.GetValueOrDefault());

                }
            }
        }

        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> lstMahdoodiat;
            var mbl = new MahdoodiatBll(UserStatic.CurrentUser);

            using (var db = GetDb())
            {
                // The context is needed only for this lookup, so it is disposed before the
                // returned list is searched.
                lstMahdoodiat = mbl.GetMahdoodiatView(OperationSystem.Common_Phonebook, db);
            }

            // Save is enabled only when the phonebook entry of this mode (Edit, or Add for a new
            // group) is present and allowed; if the list lacks it, Save stays disabled.
            var mahdoodiat = lstMahdoodiat.FirstOrDefault(a => a.Name.Equals(ForEdit ? "Edit" : "Add"));
            ucToolbar.Button(ButtonType.Save).Enabled = ( mahdoodiat != null && mahdoodiat.IsAllowed);
        }

        public override bool CheckFormFields()
        {
            if (Utility.Types.IsNull(txtName.Text))
            {
                txtName.Focus();
                txtName.RaiseError();
                OkErrorMessage.ShowMessage(FarsiMessages.AlrifenVaredNashode);
                return false;
            }

            return true;
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is stored while the title is empty; the check focuses the text box, marks it
            // and shows a message first.
            if (!CheckFormFields())
                return;

            var bl = new GroohPhonebookBll(UserStatic.CurrentUser);
            if (!ForEdit)
            {
                // This branch runs only when ForEdit is false, so the new group always gets ID 0
                // and a fresh object replaces _myObject.
                _myObject = new PhonebookGroup { ID = ForEdit ? _myObject.ID : 0, Code = ucAutoCode.txtCode.IntegerValue, Name = txtName.Text };
                // With no parent picked, the group is stored with a null parent ID.
                if (ucGroohPhonebook.MyGroohPhonebook != null)
                {
                    _myObject.PBG_ID = ucGroohPhonebook.MyGroohPhonebook.ID;
                }
                else
                    _myObject.PBG_ID = null;

                using (var db = GetDb())
                {
                    if (bl.Add(_myObject, db))
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                        OkErrorMessage.ShowMessage(bl.LastOperationResult);
                }

            }
            else
            {
                // In edit mode Save does nothing unless MyObject was assigned beforehand.
                if (_myObject != null)
                {
                    _myObject.Code = ucAutoCode.txtCode.IntegerValue;
                    _myObject.Name = txtName.Text;
                    if (ucGroohPhonebook.MyGroohPhonebook != null)
                    {
                        _myObject.PBG_ID = ucGroohPhonebook.MyGroohPhonebook.ID;
                    }
                    else
                        _myObject.PBG_ID = null;

                    using (var db = GetDb())
                    {
                        if (bl.Update(_myObject, db))
                        {
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                            Close();
                        }
                        else
                            OkErrorMessage.ShowMessage(bl.LastOperationResult);
                    }
                }
            }
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Both keys go through the toolbar buttons, so they run the same handlers as a mouse
        /// click.
        /// </summary>
        void frmPhoneGroupAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.Close).PerformClick();
        }

        void frmPhoneGroupAdd_Load(object sender, EventArgs e)
        {
            // The permission check runs on load, after the constructor has built the toolbar
            // buttons it toggles.
            CheckMahdoodiat();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucAutoCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.txtName = new ALSARIA.Controls.sTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.ucGroohPhonebook = new ALSARIA.UserControls.ucGroohPhonebookProperty();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(485, 158);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشخصات گروه";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucAutoCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucGroohPhonebook, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(479, 136);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucAutoCode
            // 
            this.ucAutoCode.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAutoCode, 2);
            this.ucAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCode.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAutoCode.LabelText = "کد";
            this.ucAutoCode.Location = new System.Drawing.Point(3, 3);
            this.ucAutoCode.lstColumnsSize = new int[] { 120, 100, 70 };
            this.ucAutoCode.Name = "ucAutoCode";
            this.ucAutoCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCode.ShowDeleteButton = false;
            this.ucAutoCode.ShowEditButton = false;
            this.ucAutoCode.ShowOtherButton = false;
            this.ucAutoCode.Size = new System.Drawing.Size(473, 26);
            this.ucAutoCode.TabIndex = 1;
            this.ucAutoCode.txtText = "";
            this.ucAutoCode.txtWaterMarkText = "";
            // 
            // txtName
            // 
            this.txtName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtName.DisabledReplacePersianChar = false;
            this.txtName.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtName.HelpIndex = null;
            this.txtName.Location = new System.Drawing.Point(3, 67);
            this.txtName.MaxLength = 100;
            this.txtName.Multiline = true;
            this.txtName.Name = "txtName";
            this.txtName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtName.Size = new System.Drawing.Size(353, 26);
            this.txtName.TabIndex = 1;
            this.txtName.Tag = "عنوان";
            this.txtName.ValidationCheck = ALSARIA.Controls.ValidationStates.Required;
            this.txtName.WaterMark = "";
            // 
            // lblName
            // 
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblName.Location = new System.Drawing.Point(362, 64);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(114, 32);
            this.lblName.TabIndex = 1;
            this.lblName.Tag = "عنوان";
            this.lblName.Text = "عنوان";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucGroohPhonebook
            // 
            this.ucGroohPhonebook.btnText = "...";
            this.ucGroohPhonebook.Changed = false;
            this.ucGroohPhonebook.ChangedGroohPhonebook = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGroohPhonebook, 2);
            this.ucGroohPhonebook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGroohPhonebook.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGroohPhonebook.LabelText = "گروه والد";
            this.ucGroohPhonebook.lblText = "";
            this.ucGroohPhonebook.Location = new System.Drawing.Point(3, 35);
            this.ucGroohPhonebook.lstColumnsSize = new int[] { 120, 100, 50 };
            this.ucGroohPhonebook.MyGroohPhonebook = null;
            this.ucGroohPhonebook.Name = "ucGroohPhonebook";
            this.ucGroohPhonebook.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGroohPhonebook.Size = new System.Drawing.Size(473, 26);
            this.ucGroohPhonebook.TabIndex = 17;
            this.ucGroohPhonebook.txtText = "";
            this.ucGroohPhonebook.txtWaterMarkText = "";
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 158);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(485, 34);
            this.ucToolbar.TabIndex = 44;
            // 
            // frmPhoneGroupAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(485, 192);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ucToolbar);
            this.MinimumSize = new System.Drawing.Size(465, 190);
            this.Name = "frmPhoneGroupAdd";
            this.Text = "تعریف گروه جدید برای دفترچه تلفن";
            this.Load += new System.EventHandler(this.frmPhoneGroupAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPhoneGroupAdd_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
