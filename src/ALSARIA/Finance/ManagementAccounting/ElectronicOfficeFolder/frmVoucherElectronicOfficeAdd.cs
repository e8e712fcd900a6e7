/*
 * Dialog form that creates or edits one VoucherElectronicOffice record: a Mat_ID, a financial
 * cycle, an organization unit, a tracking code, a from/to date range as integers, and a
 * description. The caller picks the mode through the constructor and, when editing, assigns
 * MyObject so its values fill the controls. The Ok button (or F2) validates with CheckFormFields,
 * builds a new object from the controls, saves it through VoucherElectronicOfficeBll inside a
 * database transaction and closes with DialogResult.OK. Cancel (or Escape) closes with
 * DialogResult.Cancel, and after a successful save MyObject returns the object that was written.
 */
using ALSARIA.Finance.ManagementAccounting_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Controls.MessageForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ALSARIA.Finance.ManagementAccounting.ElectronicOfficeFolder
{
    public partial class frmVoucherElectronicOfficeAdd : frmBaseNew
    {
        #region Fields (6) 

        private bool _ForEdit ;
        private VoucherElectronicOffice _MyObject;

        #endregion Fields 

        #region Constructors (1) 

        public frmVoucherElectronicOfficeAdd(bool forEdit) :
            base()
        {
            InitializeComponent();
            _ForEdit = false;
            List<ToolbarButton> lstButtons = new List<ToolbarButton>();
            lstButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Ok,
                Click = new Action<object, EventArgs>(OkButtonClick),
                Shortcut = "F2"
            });

            lstButtons.Add(new ToolbarButton
            {
                Type = ButtonType.Cancel,
                Click = new Action<object, EventArgs>(CancelButtonClick),
                Shortcut = "F9"
            });

            // Both pickers are initialized here, before any caller can assign MyObject, whose
            // setter writes their SelectedValue.
            ucToolbarProperty1.Init(lstButtons, false, "");
            ucFinance_CycleProperty1.Initialize();
            ucOrganizationProperty1.Initialize();
            // Goes through the property setter rather than the field so the window title also
            // matches the chosen mode.
            ForEdit = forEdit;
        }

        #endregion Constructors 

        #region Properties (2) 

        /// <summary>
        /// اگر مقدار این پراپرتی درست باشد نشان دهنده ویرایش کردن و در غیر اینصورت به معنی ایجاد مورد جدید است
        /// </summary>
        public override bool ForEdit
        {
            set
            {
                _ForEdit = value;
                if (value)
                    Text = "ویرایش اطلاعات مالیاتی فاکتور الکترونیک";
                else
                    Text = "تعریف اطلاعات مالیاتی فاکتور الکترونیک";
            }
            get
            {
                return _ForEdit;
            }
        }

        public VoucherElectronicOffice MyObject
        {
            set
            {
                _MyObject = value;

                // Clearing resets the tracking control, both dates and both text boxes, but leaves
                // the cycle and organization pickers on whatever they already show.
                if (value == null)
                {
                    ucTrackingCode1.Mat_ID = 0;
                    ucFromDate.SetIntegerDate(0);
                    ucToDate.SetIntegerDate(0);
                    mtxtTrackingCode.Text = string.Empty;
                    mtxttxtDescription.Text = string.Empty;
                }
                else
                {
                    ucTrackingCode1.Mat_ID = value.Mat_ID;
                    ucFinance_CycleProperty1.SelectedValue = value.FC_ID;
                    ucOrganizationProperty1.SelectedValue = value.Pro_ID_VahedMali;
                    ucFromDate.SetIntegerDate(value.FromDate);
                    ucToDate.SetIntegerDate(value.ToDate);
                    mtxtTrackingCode.Text = value.TrackingCode;
                    mtxttxtDescription.Text = value.Description;
                }
            }
            get
            {
                return _MyObject;
            }
        }

        #endregion Properties 

        #region Methods (12) 

        private void CancelButtonClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FrmBaseNew_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 and Escape are routed to the toolbar buttons, so the keyboard takes the same path
            // as a mouse click, including validation.
            if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ButtonType.Ok).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbarProperty1.Button(ButtonType.Cancel).PerformClick();
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so the user sees only one
        /// message at a time. Cycle and organization values must convert to an int above zero, the
        /// tracking code must be non-blank after trimming, and both dates must pass IsValidDate.
        /// Mat_ID and the description are not checked.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (Types.ToInt(ucFinance_CycleProperty1.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("فیلد سال مالی را تکمیل کنید");
                return false;
            }
            if (Types.ToInt(ucOrganizationProperty1.SelectedValue) <= 0)
            {
                OkErrorMessage.ShowMessage("فیلد واحد مالی را تکمیل کنید");
                return false;
            }
            if (!(mtxtTrackingCode.Text.Trim().Length > 0))
            {
                OkErrorMessage.ShowMessage("کد پیگیری مالیاتی فاکتور الکترونیک را تکمیل کنید");
                return false;
            }
            if (!this.ucFromDate.IsValidDate())
            {
                OkErrorMessage.ShowMessage("فیلد تاریخ شروع را تکمیل کنید");
                return false;
            }
            if (!this.ucToDate.IsValidDate())
            {
                OkErrorMessage.ShowMessage("فیلد تاریخ پایان را تکمیل کنید");
                return false;
            }

            return true;
        }

        private void OkButtonClick(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            // A fresh object replaces the old one. When editing, its ID and Guid are carried over,
            // so MyObject must have been assigned before Ok is pressed; a new record starts with
            // ID 0 and an empty Guid.
            _MyObject = new VoucherElectronicOffice
            {
                ID = ForEdit ? _MyObject.ID : 0,
                Guid = ForEdit ? _MyObject.Guid : "",
            };

            _MyObject.Mat_ID = ucTrackingCode1.Mat_ID;
            _MyObject.FC_ID = Types.ToInt(ucFinance_CycleProperty1.SelectedValue);
            _MyObject.Pro_ID_VahedMali = Types.ToInt(ucOrganizationProperty1.SelectedValue);
            // Both text fields are trimmed before saving, so surrounding spaces never reach the
            // database.
            _MyObject.TrackingCode = mtxtTrackingCode.Text.Trim();
            _MyObject.FromDate = ucFromDate.GetIntegerDate();
            _MyObject.ToDate = ucToDate.GetIntegerDate();
            _MyObject.Description = mtxttxtDescription.Text.Trim();

            VoucherElectronicOfficeBll bll = new VoucherElectronicOfficeBll(CurrentUser);
            using (var db = GetDb())
            {
                var myDbContextTransaction = db.Database.BeginTransaction();

                try
                {
                    // Update or Add runs on the same context that owns the transaction, and the
                    // commit happens only when that call returns true.
                    if (ForEdit ? bll.Update(_MyObject, db) : bll.Add(_MyObject, db))
                    {
                        myDbContextTransaction.Commit();
                    }
                }
                catch (Exception exp)
                {
                    // On an exception the transaction is rolled back, the error is shown and the
                    // method returns, so the form stays open with the user's input in place.
                    myDbContextTransaction.Rollback();
                    OkErrorMessage.ShowMessage(exp);
                    return;
                }
            }
            OkInfoMessage.ShowMessage();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void VoucherElectronicOfficeAdd_Load(object sender, EventArgs e)
        {
            // The Load handler only calls CheckMahdoodiat, whose override in this class has an
            // empty body.
            CheckMahdoodiat();
        }

        public override void CheckMahdoodiat()
        {

        }

        #endregion Methods 
    }
}
