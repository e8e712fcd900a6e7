/*
 * Shows a small dialog that creates or edits an expense group record from a numeric code and a
 * name. The constructor builds the Save and Exit toolbar buttons and sets ForEdit, which picks the
 * window title and, through CheckMahdoodiat, the permission that gates Save. On Load the dialog
 * restores the auto-code preference. In add mode, leaving the code box can load an existing record
 * and switch the dialog into edit mode. Save validates the name, then calls GrooheHazineBll Add or
 * Update on a fresh database context, and closes with OK only on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
namespace ALSARIA.Common.Hazineha
{
    public class frmGorooheHazinehaAdd : frmBaseNew
    {
        /// <summary>
        /// Holds the record being edited. Callers set it through MyObject before showing the dialog
        /// in edit mode, and in add mode a new one is built on save.
        /// </summary>
        OtherProperty ownObject = null;
        private IContainer components = null;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private sTextBox mTxtName;
        private Label lblCode;
        private Label lblName;
        private TableLayoutPanel tableLayoutPanel2;
        private sTextBox mTxtCode;
        private sCheckBox mChkAutoCode;
        private ucToolbarProperty ucToolbarProperty1;
        public frmGorooheHazinehaAdd(bool forEdit)
        {
            InitializeComponent();

            var toolbarButtons = new List<ToolbarButton>();
            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Save,
                Click = (o, e) =>
                {
                    btnSave_Click(o, e);
                },
                Shortcut = "F2"
            });
            toolbarButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Exit,
                Click = (o, e) =>
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                },
                Shortcut = "Escape"
            });
            ucToolbarProperty1.Init(toolbarButtons, true, "");
            // Set after InitializeComponent so the title chosen by the setter replaces the
            // designer's Text.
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
                Text = value ? TextMesseges.EditMessage : TextMesseges.AddMessage;
            }
        }
        /// <summary>
        /// Setting this both stores the record and copies its Code and Name into the text boxes.
        /// Callers and the code lookup in mTxtCode_Leave load a record into the form this way.
        /// </summary>
        public OtherProperty MyObject
        {
            get
            {
                return ownObject;
            }
            set
            {
                ownObject = value;
                mTxtCode.Text = value.Code.ToString();
                mTxtName.Text = value.Name;
            }
        }

        #region Method

        /// <summary>
        /// Enables Save only when the permission list has an entry whose name matches the current
        /// mode (Edit or New) with IsAllowed true. A missing entry leaves Save disabled. The check
        /// must run again whenever ForEdit changes.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            var mah = new MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> mahList;
            using (var db = GetDb())
            {
                mahList = mah.GetMahdoodiatView(OperationSystem.HesabdariAlmerio, db);
            }
            MahdoodiatNameIsAllowedView mahObj;
            if(ForEdit){
                mahObj = mahList.FirstOrDefault(a => a.Name.Equals("Edit"));
            }
            else{
                mahObj = mahList.FirstOrDefault(a => a.Name.Equals("New"));
            }
            ucToolbarProperty1.Button(ButtonType.Save).Enabled = (mahObj != null && mahObj.IsAllowed);
        }

        public override bool CheckFormFields()
        {
            // Only the name is required here; the code box gets no check in this method.
            if (Types.IsNull(mTxtName.Text))
            {
                mTxtName.Focus();
                mTxtName.RaiseError();
                OkErrorMessage.ShowMessage(ALSARIA.Entity.FarsiMessages.AlrifenVaredNashode);
                return false;
            }
            return true;
        }
        #endregion Method

        #region Events

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            if (!CheckFormFields())
                return;
            GrooheHazineBll grooheHazineBll = new GrooheHazineBll(UserStatic.CurrentUser);
            if (!ForEdit)
            {
                // With auto code checked, 0 is sent as the code instead of the typed value; for
                // example, a typed 12 with the box checked still sends 0.
                ownObject = new OtherProperty
                {
                    Code = mChkAutoCode.Checked ? 0 : mTxtCode.Text.ToInt(),
                    Name = mTxtName.Text
                };
                ownObject.Dom_ID = 497;
                using (var db = GetDb())
                {


                    if (grooheHazineBll.Add(ownObject, db))
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // On failure the dialog stays open and shows the BLL's
                        // LastOperationResult, so the user can correct the input and save again.
                        OkErrorMessage.ShowMessage(grooheHazineBll.LastOperationResult);
                    }
                }
                
            }
            else
            {
                // Edit mode with no loaded record returns without saving anything.
                if (ownObject == null)
                    return;
                // In edit mode the typed code is always used, whatever the auto-code box says.
                ownObject.Code = mTxtCode.Text.ToInt();
                ownObject.Name = mTxtName.Text;
                ownObject.Dom_ID = 497;
                using (var db = GetDb())
                {
                    if (grooheHazineBll.Update(ownObject, db))
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        OkErrorMessage.ShowMessage(grooheHazineBll.LastOperationResult);
                    }
                }
                
            }
        }
        private void frmGorooheHazinehaAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
            }
        }
        /// <summary>
        /// Also runs when Load restores the saved preference, so the code box starts disabled if
        /// auto code was on last time.
        /// </summary>
        private void mChkAutoCode_CheckedChanged(object sender, System.EventArgs e)
        {
            mTxtCode.WaterMark = mChkAutoCode.Checked ? TextMesseges.BedonShomare : TextMesseges.Shomare; ;
            mTxtCode.Enabled = !mChkAutoCode.Checked;
        }
        private void mTxtCode_Leave(object sender, System.EventArgs e)
        {
            // Runs only in add mode with a non-empty code. If the code already exists, the user
            // may choose to load that record; declining keeps add mode with the typed code.
            if (mTxtCode.Text.IsNotNull() && !ForEdit)
            {
                GrooheHazineBll grooheHazineBll = new GrooheHazineBll(UserStatic.CurrentUser);
                using (var db = GetDb())
                {
                    if (grooheHazineBll.Exists(mTxtCode.IntegerValue, db))
                    {
                        if (YesNoMessage.ShowMessage("کد انتخاب شده قبلا به ثبت رسیده است" + System.Environment.NewLine + "آیا می خواهید اطلاعات نمایش داده شود؟", "نمایش") ==
                            DialogResult.Yes)
                        {
                            MyObject = grooheHazineBll.GetByID(mTxtCode.IntegerValue, db);
                            // Switching to edit changes the title and the permission Save needs,
                            // which is why CheckMahdoodiat runs again right after.
                            ForEdit = true;
                            CheckMahdoodiat();
                        }
                    }
                }
            }
        }
        private void frmGorooheHazinehaAdd_Shown(object sender, System.EventArgs e)
        {
            CheckMahdoodiat();
        }
        private void frmGorooheHazinehaAdd_Load(object sender, System.EventArgs e)
        {
            CheckMahdoodiat();
            // The auto-code preference is stored under the form's Name and is only read when
            // adding.
            if (!ForEdit)
            {
                SettingStatic _setting = new SettingStatic();
                using (var db = GetDb())
                {
                    mChkAutoCode.Checked = _setting.GetChkAutoCodeValue(Name, db);
                }

            }
        }
        private void frmGorooheHazinehaAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The choice is saved only in add mode, so a dialog that switched to edit through the
            // code lookup does not store it.
            if (!ForEdit)
            {
                SettingStatic _setting = new SettingStatic();
                using (var db = GetDb())
                {
                    _setting.SetChkAutoCodeValue(Name, mChkAutoCode.Checked, db);
                }

            }
        }
        #endregion Events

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
        /// The code box and auto-code checkbox share the first row and the name box the second. The
        /// code box's Leave, the checkbox's CheckedChanged and the form's Load, KeyDown and
        /// FormClosing events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmGorooheHazinehaAdd));
            groupBox1 = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            mTxtName = new sTextBox();
            lblCode = new Label();
            lblName = new Label();
            tableLayoutPanel2 = new TableLayoutPanel();
            mTxtCode = new sTextBox();
            mChkAutoCode = new sCheckBox();
            ucToolbarProperty1 = new ucToolbarProperty();
            groupBox1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tableLayoutPanel1);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(449, 92);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Expense group";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80F));
            tableLayoutPanel1.Controls.Add(mTxtName, 1, 1);
            tableLayoutPanel1.Controls.Add(lblCode, 0, 0);
            tableLayoutPanel1.Controls.Add(lblName, 0, 1);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 19);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(443, 70);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // mTxtName
            // 
            mTxtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            mTxtName.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            mTxtName.HelpIndex = null;
            mTxtName.Location = new Point(3, 35);
            mTxtName.MaxLength = 100;
            mTxtName.Multiline = true;
            mTxtName.Name = "mTxtName";
            mTxtName.RightToLeft = RightToLeft.Yes;
            mTxtName.Size = new Size(349, 26);
            mTxtName.TabIndex = 1;
            mTxtName.ValidationCheck = ValidationStates.Text;
            mTxtName.WaterMark = "Name";
            // 
            // lblCode
            // 
            lblCode.Dock = DockStyle.Fill;
            lblCode.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            lblCode.Image = (Image)resources.GetObject("lblCode.Image");
            lblCode.ImageAlign = ContentAlignment.MiddleLeft;
            lblCode.Location = new Point(358, 0);
            lblCode.Name = "lblCode";
            lblCode.Size = new Size(82, 32);
            lblCode.TabIndex = 0;
            lblCode.Text = "Code";
            lblCode.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblName
            // 
            lblName.Dock = DockStyle.Fill;
            lblName.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            lblName.Location = new Point(358, 32);
            lblName.Name = "lblName";
            lblName.Size = new Size(82, 32);
            lblName.TabIndex = 1;
            lblName.Text = "Name";
            lblName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(mTxtCode, 0, 0);
            tableLayoutPanel2.Controls.Add(mChkAutoCode, 1, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(0, 0);
            tableLayoutPanel2.Margin = new Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new Size(355, 32);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // mTxtCode
            // 
            mTxtCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            mTxtCode.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            mTxtCode.HelpIndex = null;
            mTxtCode.Location = new Point(238, 3);
            mTxtCode.MaxLength = 10;
            mTxtCode.Multiline = true;
            mTxtCode.Name = "mTxtCode";
            mTxtCode.RightToLeft = RightToLeft.Yes;
            mTxtCode.Size = new Size(114, 26);
            mTxtCode.TabIndex = 0;
            mTxtCode.TextAlign = HorizontalAlignment.Right;
            mTxtCode.ValidationCheck = ValidationStates.Number;
            mTxtCode.WaterMark = TextMesseges.Shomare;
            mTxtCode.Leave += new EventHandler(mTxtCode_Leave);
            // 
            // mChkAutoCode
            // 
            mChkAutoCode.Dock = DockStyle.Fill;
            mChkAutoCode.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            mChkAutoCode.Location = new Point(138, 3);
            mChkAutoCode.Name = "mChkAutoCode";
            mChkAutoCode.Size = new Size(94, 26);
            mChkAutoCode.TabIndex = 1;
            mChkAutoCode.TabStop = false;
            mChkAutoCode.Text = "Auto code";
            mChkAutoCode.UseVisualStyleBackColor = true;
            mChkAutoCode.CheckedChanged += new EventHandler(mChkAutoCode_CheckedChanged);
            // 
            // ucToolbarProperty1
            // 
            ucToolbarProperty1.Dock = DockStyle.Bottom;
            ucToolbarProperty1.Location = new Point(0, 92);
            ucToolbarProperty1.Margin = new Padding(0);
            ucToolbarProperty1.Name = "ucToolbarProperty1";
            ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            ucToolbarProperty1.Size = new Size(449, 34);
            ucToolbarProperty1.TabIndex = 44;
            // 
            // frmGorooheHazinehaAdd
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(449, 126);
            Controls.Add(groupBox1);
            Controls.Add(ucToolbarProperty1);
            Name = "frmGorooheHazinehaAdd";
            Text = "Expense group";
            FormClosing += new FormClosingEventHandler(frmGorooheHazinehaAdd_FormClosing);
            Load += new EventHandler(frmGorooheHazinehaAdd_Load);
            KeyDown += new KeyEventHandler(frmGorooheHazinehaAdd_KeyDown);
            groupBox1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
