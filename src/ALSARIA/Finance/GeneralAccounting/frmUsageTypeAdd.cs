/*
 * A dialog that adds or edits a record with a code and a title, saving it through UsageTypeBll.
 * The constructor's flag sets ForEdit, which picks both the caption and whether Save calls Update
 * or Add. A caller may assign MyObject to fill the code and title boxes first. Save validates the
 * fields and builds a fresh OtherProperty from them, reusing the earlier object's ID. It then runs
 * the Bll call inside a transaction from GetDb, committing and closing with OK on success and
 * rolling back otherwise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.GeneralAccounting
{
    public partial class frmUsageTypeAdd : frmBaseNew
    {
        private bool _forEdit;
        /// <summary>
        /// Holds the record being edited; after a successful save it holds the object that was sent
        /// to the Bll.
        /// </summary>
        private OtherProperty _usageType;

        public frmUsageTypeAdd(bool forEdit)
        {
            InitializeComponent();

            var toolbarButtons = new List<ToolbarButton>();
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Save, Shortcut = Keys.F2, Click = BtnSaveClick });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Close, Shortcut = Keys.Escape, Click = BtnCloseClick });

            ucToolbarProperty1.Init(toolbarButtons, useDefaultValue: true);

            // The setter also replaces the caption that InitializeComponent set, so this must run
            // after it.
            ForEdit = forEdit;
        }

        [DefaultValue(false), Description("")]
        public override bool ForEdit
        {
            get { return _forEdit; }
            set
            {
                _forEdit = value;
                Text = value ? "ویرایش .مورد نظر" : "تعریف جدید";
            }
        }

        [Description("")]
        public OtherProperty MyObject
        {
            get { return _usageType; }
            set
            {
                _usageType = value;
                // A null value clears both boxes instead of leaving the old values.
                if (value != null)
                {
                    ucAutoCode1.txtCode.Text = value.Code.ToString();
                    txtTitle.Text = value.Title;
                }
                else
                {
                    ucAutoCode1.txtCode.Clear();
                    txtTitle.Clear();
                }
            }
        }

        public override void CheckMahdoodiat()
        {
        }

        public override bool CheckFormFields()
        {
            // A code of 0 is only allowed when the auto-code box is checked.
            if (ucAutoCode1.txtCode.IntegerValue == 0 && !ucAutoCode1.chkAutoCode.Checked)
            {
                ucAutoCode1.Focus();
                OkErrorMessage.ShowMessage("کد مورد نظر وارد نشده است");
                return false;
            }
            if (txtTitle.TextLength == 0)
            {
                OkErrorMessage.ShowMessage("واردکردن نام الزامی می باشد");
                txtTitle.Focus();
                return false;
            }
            return true;
        }

        private void BtnSaveClick(object sender, EventArgs e)
        {
            using (var db = GetDb())
            using (var transaction = db.Database.BeginTransaction())
            {
                try
                {
                    // Returning here leaves the using block without committing the transaction.
                    if (!CheckFormFields()) return;
                    var usageTypeBll = new UsageTypeBll(UserStatic.CurrentUser);
                    // Builds a new object on every save. The ID comes from the earlier object, or
                    // is 0 when there was none, so editing keeps the record's identity.
                    _usageType = new OtherProperty
                    {
                        ID = _usageType == null ? 0 : _usageType.ID,
                        Code = ucAutoCode1.txtCode.IntegerValue,
                        Title = txtTitle.Text.Trim()
                    };

                    // The mode flag picks the call: true means Update, false means Add.
                    var result = ForEdit ? usageTypeBll.Update(_usageType, db) : usageTypeBll.Add(_usageType, db);
                    if (result)
                    {
                        transaction.Commit();
                        Changed = true;
                        // Switches to edit mode and updates the caption, so any further save would
                        // update this record instead of adding it again.
                        ForEdit = true;

                        OkInfoMessage.ShowMessage();

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // A false result from the Bll rolls back and keeps the form open for
                        // correction.
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage("اطلاعات قابل ثبت نمی باشد");
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the Bll or from the commit is rolled back here and shown
                    // to the user.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        private void BtnCloseClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmUsageTypeAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(ButtonType.Close).PerformClick();
        }

        void FrmUsageTypeAddLoad(object sender, EventArgs e)
        {
            // Runs the CheckMahdoodiat override, whose body is empty in this form.
            CheckMahdoodiat();
        }
    }
}
