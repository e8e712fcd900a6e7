/*
 * Lets the user add or edit one store document record: fiscal year, organization, warehouse, code,
 * date, time and description. The constructor loads an existing record by id through
 * StoreAccountBll and sets up the toolbar. Saving checks the fields with CheckFormFields, builds a
 * fresh StoreDocumentAccount from the controls, and adds or updates it inside a database
 * transaction. When the fiscal year, warehouse, date or time changes, ChangedData asks
 * RegisterationUnconfirmedBll how many unconfirmed registrations match and shows that number on
 * btnCount. Two side dialogs let the user pick a date from a sorted list or view the unconfirmed
 * registrations, and both refresh the count when the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;

using ALSARIA.Enums;
using ALSARIA.ViewEntity;
using ALSARIA.Utility;
using ALSARIA.Resource;

using ALSARIA.Store.Account_BLL;
using ALSARIA.Utility.NLog;
using ALSARIA.Store.Account_BLL.Official;
using ALSARIA.Store.Account.Official;
using Microsoft.EntityFrameworkCore.Storage;



namespace ALSARIA.Store.Account
{
    public partial class frmStoreAccountAdd : frmBaseNew
    {

        #region properties


        /// <summary>
        /// Backing field for MyObject; btnSave_Click replaces it with the record it has just built
        /// from the controls.
        /// </summary>
        StoreDocumentAccount _DocumentAccount;
        public StoreDocumentAccount MyObject
        {
            get
            {
                return _DocumentAccount;
            }
            set
            {
                // The record is stored before the controls are filled, so a null value still
                // clears the field.
                _DocumentAccount = value;


                if (value != null)
                {
                    ucFiscalYear.SelectedValue = value.FC_ID;
                    ucOrganization.SelectedValue = value.Pro_ID_VahedMali;
                    ucCode.txtCode.Text = value.Code.ToString();
                    ucAnbar.SetAnbar(value.Pro_ID_Anbar);
                    ucDate.dtTarikh.SetIntegerDate(value.ToDate);
                    ucDate.txtSaat.SetShortTime(value.Saat);
                    txtDescription.Text = value.Description;
                }
                else
                {
                    // With null, only the code, warehouse and description are cleared; the fiscal
                    // year, organization, date and time keep their current values.
                    ucCode.txtCode.Text = string.Empty;
                    ucAnbar.SetAnbar(0);
                    txtDescription.Text = string.Empty;
                }
            }
        }

        #endregion


        #region fields


        #endregion
        #region Form Event

        public frmStoreAccountAdd(bool forEdit, int id)
        {
            InitializeComponent();
            btnCount.Image = Images.Png(ImageType.NFishoo);
            ucFiscalYear.Initialize();
            ucOrganization.Initialize();

            // ForEdit is set after MyObject is loaded, so the title is chosen by the flag rather
            // than by whether a record was found.
            ForEdit = forEdit;
            StoreAccountBll mybll = new StoreAccountBll(CurrentUser);
            // An id of zero or less loads nothing and leaves MyObject null; the data context is
            // disposed as soon as the record is read.
            if (id > 0)
            {
                using (HesabdariDBDataContext objDB = GetDb())
                {
                    MyObject = mybll.GetByID(id, objDB);
                }
            }


            List<ToolbarButton> buttons = new List<ToolbarButton>();

            // Save is bound to F2 and Exit to Escape; both click handlers are called with null
            // sender and args, which they ignore.
            buttons.Add(new ToolbarButton
            {
                Type = ButtonType.Save,
                Shortcut = $"{ShoronInfo.INFO._01},{(char)Keys.F2},",
                Click = (a, b) => btnSave_Click(null, null)
            });
            buttons.Add(new ToolbarButton
            {
                Type = ButtonType.Exit,
                Shortcut = $"{ShoronInfo.INFO._02},{(char)Keys.Escape},",
                Click = (a, b) => btnExit_Click(null, null)
            });

            ucToolbar.Init(buttons, true, "");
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

                // Picks one fixed title for adding and another for editing, so each change of the
                // flag also retitles the form.
                Text = (value == false ? "افزودن حواله خروجی به مشتری" : "ویرایش حواله خروجی به مشتری");

            }
        }


        /// <summary>
        /// Lets a caller preselect the organization before the form is shown; SetFcId does the same
        /// for the fiscal year.
        /// </summary>
        public void SetOrgId(int orgId)
        {
            ucOrganization.SelectedValue = orgId;
        }
        public void SetFcId(int fcId)
        {
            ucFiscalYear.SelectedValue = fcId;
        }

        #endregion



        #region Methods

        /// <summary>
        /// Left empty here; it is still called from the Load handler.
        /// </summary>
        public override void CheckMahdoodiat()
        {

        }

        /// <summary>
        /// Checks run in a fixed order: fiscal year, organization, warehouse, date, time. The first
        /// failure focuses its control, shows a message and returns false. A value of zero or less
        /// counts as missing. The code box is not checked.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucFiscalYear.SelectedValue.ToInt() <= 0)
            {
                ucFiscalYear.Focus();
                OkErrorMessage.ShowMessage("سال مالی را مشخص نمائید");
                return false;
            }


            if (ucOrganization.SelectedValue.ToInt() <= 0)
            {
                ucOrganization.Focus();
                OkErrorMessage.ShowMessage("لطفا فروشگاه را مشخص بکنید");
                return false;
            }

            if (ucAnbar.MyAnbar == null)
            {
                ucAnbar.Focus();
                OkErrorMessage.ShowMessage("لطفا انبار را مشخص بکنید");
                return false;
            }


            if (ucDate.dtTarikh.GetIntegerDate() <= 0)
            {
                ucDate.dtTarikh.Focus();
                OkErrorMessage.ShowMessage("تاریخ  ثبت را مشخص نمایید");
                return false;
            }

            if (ucDate.txtSaat.GetIntTime() <= 0)
            {
                ucDate.txtSaat.Focus();
                OkErrorMessage.ShowMessage("ساعت ثبت را مشخص نمائید");
                return false;
            }

            return true;
        }


        #endregion




        #region Event

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            // The initializer reads the old MyObject's ID and SDA_ID before the new object
            // replaces it, so an edit keeps the existing keys while an add uses 0 and null.
            MyObject = new StoreDocumentAccount
            {
                ID = (ForEdit == false ? 0 : this.MyObject.ID),
                SDA_ID = (ForEdit == false ? (int?)null : MyObject.SDA_ID),
                Code = ucCode.txtCode.IntegerValue,
                Description = txtDescription.Text.Trim(),
                ToDate = ucDate.dtTarikh.GetIntegerDate(),
                Saat = ucDate.txtSaat.GetIntTime(),
                FC_ID = ucFiscalYear.SelectedValue.ToInt(),
                Pro_ID_VahedMali = ucOrganization.SelectedValue.ToInt(),
                Pro_ID_Anbar = ucAnbar.MyAnbar.ID
            };

            StoreAccountBll myBll = new StoreAccountBll(CurrentUser);

            using (HesabdariDBDataContext objDB = GetDb())
            {
        

                // Add or Update and the commit or rollback all run on this one context, so a
                // failed save leaves no partial changes.
                var transaction = objDB.Database.BeginTransaction();

                try
                {
                    // A false result is handled like an exception: the transaction is rolled back
                    // and the form stays open so the user can correct the data.
                    var saved = (ForEdit == false ?
                        myBll.Add(MyObject, objDB) :
                        myBll.Update(MyObject, objDB));

                    
                    if (saved)
                    {
                        
                        transaction.Commit();
                        // Changed and DialogResult OK tell the caller that a record was written.
                        Changed = true;
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage("در ثبت اطلاعات خطایی رخ داده است");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }


        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Wired to the form's KeyDown despite its name. It clicks the toolbar buttons, so F2 and
        /// Escape go through the same path as the mouse.
        /// </summary>
        private void txtDescription_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Exit).PerformClick();
            }
        }

        private void frmPeopleTree_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();

            // In edit mode the fiscal year, date and warehouse are locked; the organization, code
            // and description stay editable.
            if (ForEdit)
            {
                ucFiscalYear.Enabled = ucDate.Enabled = ucAnbar.Enabled = false;
            }
        }

        private void frmStoreAccountAdd_Shown(object sender, EventArgs e)
        {
            // Focuses the code box if it is enabled, and otherwise the warehouse code box.
            if (ucCode.txtCode.Enabled)
            {
                ucCode.txtCode.Focus();
            }
            else
            {
                ucAnbar.txtCode.Focus();
            }
        }

        #endregion

        /// <summary>
        /// Refreshes the unconfirmed count on btnCount. It returns without querying if the fiscal
        /// year, warehouse, date or time is not set; the organization is not checked and is passed
        /// as its ToInt value. Any exception is swallowed and the button keeps its previous text.
        /// </summary>
        private void ChangedData()
        {
            if (ucFiscalYear.SelectedValue.ToInt() <= 0)
                return;

            if (ucAnbar.MyAnbar == null)
                return;

            if (ucDate.dtTarikh.IsValidDate() == false)
                return;

            if (ucDate.txtSaat.IsValidTime() == false)
                return;


            RegisterationUnconfirmedBll myBll = new RegisterationUnconfirmedBll(CurrentUser);

            try
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    var count = myBll.GetListCount(ucFiscalYear.SelectedValue.ToInt(),
                                                   ucAnbar.MyAnbar.ID,
                                                   ucOrganization.SelectedValue.ToInt(),
                                                   ucDate.dtTarikh.GetIntegerDate(),
                                                   ucDate.txtSaat.GetIntTime(), db);


                    btnCount.Text = string.Format("{0} ثبت تایید نشده", count);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fiscal year changes, warehouse changes and leaving the date control all refresh the
        /// count; organization changes do not.
        /// </summary>
        private void ucFiscalYear_SelectedIndexChanged()
        {
            ChangedData();
        }

        private void ucAnbar_AnbarChanged()
        {
            ChangedData();
        }

        private void btnCount_Click(object sender, EventArgs e)
        {

            // Only the warehouse is required here; the fiscal year, organization, date and time
            // are passed as they stand.
            if(ucAnbar.MyAnbar == null)
            {
                OkErrorMessage.ShowMessage(
                    "انبار مورد نظر خود را انتخاب نمائید");
                return;
            }

            frmRegisterationUnconfirmed frm = new frmRegisterationUnconfirmed(
                        ucFiscalYear.SelectedValue.ToInt(),
                        ucOrganization.SelectedValue.ToInt(),
                        ucAnbar.MyAnbar.ID,
                        ucDate.dtTarikh.GetIntegerDate(),
                        ucDate.txtSaat.GetIntTime());

            // The count is refreshed only when the dialog returns OK.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ChangedData();
            }
        }

        private void btnSortedDates_Click(object sender, EventArgs e)
        {
            // Needs the fiscal year, organization and warehouse, because the sorted date list is
            // looked up from these three.
            if (ucFiscalYear.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage("لطفا سال مالی را مشخص نمائید");
                return;
            }

            if (ucOrganization.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage("لطفا فروشگاه را مشخص نمائید");
                return;
            }

            if (ucAnbar.MyAnbar == null)
            {
                OkErrorMessage.ShowMessage("انبار مورد نظر خود را انتخاب نمائید");
                return;
            }

            var frm = new frmSortedDates(
                 ucFiscalYear.SelectedValue.ToInt(),
                 ucOrganization.SelectedValue.ToInt(),
                 ucAnbar.MyAnbar.ID);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The chosen date and time are written into the controls first, so ChangedData
                // queries with the new values.
                ucDate.dtTarikh.SetIntegerDate(frm.SelectedDate);
                ucDate.txtSaat.SetShortTime(frm.SelectedTime);

                ChangedData();
            }
        }

        private void ucDate_Leave(object sender, EventArgs e)
        {
            ChangedData();
        }
    }
}
