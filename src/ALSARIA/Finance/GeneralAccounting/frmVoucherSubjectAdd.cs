/*
 * Dialog that adds or edits one OtherProperty record (a code and a title) through
 * VoucherSubjectBll. The caller constructs it with forEdit, optionally sets MyObject to fill the
 * fields, and shows it. Save validates the fields, builds a fresh entity that keeps the existing
 * ID, and calls Update or Add inside a transaction on a context from GetDb. On success it commits
 * and closes with OK. On a false result or an exception it rolls back and stays open with the
 * entered values. F2 and Escape map to the Save and Cancel toolbar buttons.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.Finance.GeneralAccounting
{
    public partial class frmVoucherSubjectAdd : frmBaseNew
    {
        /// <summary>
        /// Backing field for ForEdit; the property setter also changes the caption.
        /// </summary>
        bool _forEdit;
        OtherProperty MyObject_Entity = null;

        public frmVoucherSubjectAdd(bool forEdit)
        {
            InitializeComponent();
            #region EventHandler
            List<ToolbarButton> tbButtons = new List<ToolbarButton>();
            tbButtons.Add(new ToolbarButton { Type = ButtonType.Save, Shortcut = Keys.F2, Click = btnSave_Click });
            tbButtons.Add(new ToolbarButton { Type = ButtonType.Cancel, Shortcut = Keys.Escape, Click = btnCancel_Click });
            uctbrMain.Init(tbButtons, true);
            #endregion
            #region Varable

            // Assigned through the property so the window caption matches the add or edit mode
            // from the start.
            ForEdit = forEdit;

            #endregion Varable
        }

        #region Properties

        public override bool ForEdit
        {
            get
            {
                return _forEdit;
            }
            set
            {
                _forEdit = value;
                // One caption for editing and another for adding.
                this.Text = value ? "تغییر ماده سند دست گردان" : "ثبت ماده سند دست گردان";
            }
        }

        public OtherProperty MyObject
        {
            get
            {
                return MyObject_Entity;
            }
            set
            {
                MyObject_Entity = value;
                // A null value clears both fields, so the form can be reused for a new entry.
                if (value != null)
                {
                    ucCode.txtCode.Text = value.Code.ToString();
                    txtTitle.Text = value.Title;
                }
                else
                {
                    ucCode.txtCode.Clear();
                    txtTitle.Clear();
                }
            }
        }

        #endregion Properties

        #region Method

        public override void CheckMahdoodiat()
        {
        }

        public override bool CheckFormFields()
        {
            // A code of 0 is rejected only when auto-code is unchecked. For example, code 0 with
            // chkAutoCode checked passes on to the title check.
            if (ucCode.txtCode.IntegerValue == 0 && !ucCode.chkAutoCode.Checked)
            {
                ucCode.Focus();
                OkErrorMessage.ShowMessage("قطعاً شماره کد حساب دست گردان را وارد نمایید");
                return false;
            }
            else if(txtTitle.TextLength == 0)
            {
                OkErrorMessage.ShowMessage("قطعاً عنوان حساب دست گردان را وارد نمایید");
                txtTitle.Focus();
                return false;
            }
            return true;
        }

        #endregion Method
        #region Events

        private void btnSave_Click(object sender, EventArgs e)
        {
            // If validation fails, the early return leaves without commit or rollback, and
            // disposing the transaction ends it uncommitted.
            using (var db = GetDb())
            using (var dbTr = db.Database.BeginTransaction())
            {
                try
                {
                    if (!CheckFormFields())
                        return;

                    VoucherSubjectBll bll = new VoucherSubjectBll(UserStatic.CurrentUser);
                    // A new entity is built on every save. Its ID comes from the current MyObject,
                    // or 0 when adding, so Update targets the loaded record.
                    MyObject_Entity = new OtherProperty()
                    {
                        ID = MyObject_Entity != null ? MyObject_Entity.ID : 0,
                        Code = ucCode.txtCode.IntegerValue,
                        Title = txtTitle.Text.Trim(),
                    };
                    // ForEdit chooses Update or Add, and both run on the same db, so they fall
                    // inside this transaction.
                    bool st = ForEdit ? bll.Update(MyObject_Entity, db) : bll.Add(MyObject_Entity, db);
                    if (st)
                    {
                        // Commit happens before any message or close, so the save is final once
                        // the info message appears.
                        dbTr.Commit();
                        Changed = true;
                        // After a successful save the form switches to edit mode, and MyObject
                        // refers to the saved entity.
                        this.ForEdit = true;
                        OkInfoMessage.ShowMessage();
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    { 
                        // A false result from the BLL undoes the work and keeps the dialog open
                        // for another try.
                        dbTr.Rollback();
                        OkErrorMessage.ShowMessage("در تغییر/ثبت ردیف جدید مشکلی بوجود آمده لطفاً مجدداً تلاش نمایید");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Errors from the BLL or from Commit roll back and leave the form open.
                    dbTr.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }        

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmBaseNew_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts go through the toolbar buttons, so they run the same Save and Cancel
            // handlers.
            if (e.KeyCode == Keys.F2)
                uctbrMain.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                uctbrMain.Button(ButtonType.Cancel).PerformClick();
        }

        private void frmBaseNew_Load(object sender, EventArgs e)
        {
            // Load only applies restrictions; field values come from the caller setting MyObject.
            CheckMahdoodiat();
        }

        #endregion Events

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose
    }
}
