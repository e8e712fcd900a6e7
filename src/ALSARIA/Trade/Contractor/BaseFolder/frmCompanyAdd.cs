/*
 * Lets the user create or edit a company contractor record together with its linked detail
 * (tafsili) account and an optional account-item link. The constructor builds the toolbar and
 * fills the lookup combos. When given a positive ID, it loads the record through the MyObject
 * setter, which copies every field into the controls and, through the EntityTafsili setter, loads
 * the linked account and its account item. Saving first validates with CheckFormFields and then
 * rebuilds both entities from the controls. It then writes the account, the company and the
 * property row inside one database transaction, rolling back on any failure. The code control's
 * delete button removes the record in its own transaction and resets the form to add mode.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.TafsiliPack_BLL;
using ALSARIA.Trade.Contractor_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;

#endregion

namespace ALSARIA.Trade.Contractor.BaseFolder
{
    public partial class frmCompanyAdd : frmBaseNew
    {
        #region //Fields

        /// <summary>
        /// Backing field for MyObject; btnSave_Click assigns a freshly built Company here directly,
        /// bypassing the setter so the controls are not reloaded from it.
        /// </summary>
        private Company _myObject;
        /// <summary>
        /// Backing field for EntityTafsili; btnSave_Click likewise replaces it directly, so the
        /// setter's control loading does not run during a save.
        /// </summary>
        private Tafsili _myTafsili;

        #endregion

        #region Constructor

        /// <summary>
        /// Passes ID 0, so the load branch in the main constructor is skipped, MyObject stays null
        /// and the controls keep their designer defaults.
        /// </summary>
        public frmCompanyAdd(bool forEdit) : this(forEdit, 0)
        {
        }

        public frmCompanyAdd(bool forEdit,long ID)
        {
            // Must run first, because the ForEdit setter below writes the window Text and every
            // later step uses designer-created controls.
            InitializeComponent();

            ForEdit = forEdit;

            #region ایجاد دکمه های نوار ابزار

            // F2 and Esc are registered here as shortcuts, and frmCompanyAdd_KeyDown also maps
            // those keys to the same buttons.
            var buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton
            {
                Type = ButtonType.Save_New,
                Shortcut = "F2",
                Click = btnSave_Click
            });

            buttons.Add(new ToolbarButton
            {
                Type = ButtonType.Cancel,
                Shortcut = "Esc",
                Click = btnCancel_Click
            });

            ucToolbarProperty.Init(buttons);

            #endregion
            // Restricts the account-item picker to the اشخاص item and account kinds; the
            // activity-type dropdown is scoped to the گروه_اشخاص property group.
            ucAccountItemProperty.Initialize(NoeAccountItem.اشخاص, NoeHesab.اشخاص, false);
            ucOtherPropertyDropdown.Init(NoeRadifProperties.گروه_اشخاص);


            var blc = new DomainBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                cmbGrade.DataSource = new GradeBll(CurrentUser).GetAllView(db);
                // Contractor types come from the contractor-party domain, with the entry whose ID
                // equals ContractorType.طراح filtered out, so that type cannot be chosen here.
                cmbContractorType.DataSource = blc.GetByDom_ID((int)NoeDomain.نوع_طرف_قرارداد_پیمانکار, db).Where(a=> a.ID != (int)ContractorType.طراح ).ToList();
                cmbResponsibilityType.DataSource = blc.GetByDom_ID((int)NoeDomain.سطح_اختیارات, db);
            }
            // Value and display members are set after all three data sources are bound; later
            // SelectedValue assignments match on the ID column.
            cmbGrade.ValueMember = cmbContractorType.ValueMember = cmbResponsibilityType.ValueMember = "ID";
            cmbGrade.DisplayMember = cmbContractorType.DisplayMember = cmbResponsibilityType.DisplayMember = "Title";

            // The record is loaded only after the combos are bound, so the MyObject setter's
            // SelectedValue assignments can find their items.
            if (ID > 0)
            {
                using (var db = GetDb())
                {
                    MyObject = new CompanyBll(UserStatic.CurrentUser).GetByID(ID,db);
                }
            }
            
        }

        #endregion

        #region //Properties

        /// <summary>
        /// Besides storing the mode, the setter switches the window caption between the edit and
        /// create texts, so each change of mode retitles the form.
        /// </summary>
        public override bool ForEdit
        {
            get { return base.ForEdit; }
            set
            {
                base.ForEdit = value;
                Text = value ? "ویرایش" : "ایجاد";
            }
        }

        /// <summary>
        /// A null value clears every control to empty, reselects the status checkbox and drops the
        /// linked account. A non-null value copies each field into its control, with nullable IDs
        /// mapped through GetValueOrDefault so that a missing value selects 0.
        /// </summary>
        public Company MyObject
        {
            get { return _myObject; }
            set
            {
                _myObject = value;
                if (value != null)
                {


                    ucCode.txtCode.Text = value.Code;
                    txtBranchCode.Text = value.BranchCode;
                    txtTitle.Text = value.Title;
                    txtLegalName.Text = value.Name;
                    // The checkbox is ticked only when the stored status ID equals
                    // CompanyStatus.فعال; any other status leaves it unticked.
                    chkStatus.Checked = (value.Dom_ID_Status == (int)CompanyStatus.فعال);
                    using (var db = GetDb())
                    {
                        // The manager person is fetched in a separate short-lived context, one per
                        // setter call, rather than sharing one with the account lookup below.
                        ucTafsiliProperty.MyPeople =new PeopleBll(UserStatic.CurrentUser).GetByID(value.Peo_ID_Manager,db);
                    }

                    cmbContractorType.SelectedValue = value.Dom_ID_ContractorType;
                    cmbResponsibilityType.SelectedValue = value.Dom_ID_ResponsibilityType.GetValueOrDefault();
                    cmbGrade.SelectedValue = value.Pro_ID_Rank.GetValueOrDefault();
                    txtNationalCode.Text = value.NationalCode;
                    txtEcoCode.Text = value.EconomicCode;
                    txtRegistrationNumber.Text = value.RegistrationNumber;
                    ucOtherPropertyDropdown.SelectedValue = value.Pro_ID_ActivityType.GetValueOrDefault();
                    txtPostalCode.Text = value.PostalCode;
                    ucOtherProperty.SetOtherProperties(value.Pro_ID_City.GetValueOrDefault());
                    txtFax.Text = value.Fax;
                    txtPhone.Text = value.Phone;
                    txtEmail.Text = value.Email;
                    txtWebsite.Text = value.WebSite;
                    txtAddress.Text = value.Address;
                    txtDescription.Text = value.Description;

                    // A Taf_ID of null or 0 counts as "no linked account" and sets EntityTafsili
                    // to null, which the edit-mode check in CheckFormFields then rejects on save.
                    if (value.Taf_ID.GetValueOrDefault() > 0)
                    {
                        using (var db = GetDb())
                        {
                            EntityTafsili = new HesabhayeTafsiliBll(UserStatic.CurrentUser).GetByID(value.Taf_ID.GetValueOrDefault(),db);
                        }
                    }
                    else
                    {
                        EntityTafsili = null;
                    }
                }
                else
                {
                   ucCode.txtCode.Text = string.Empty;
                   txtBranchCode.Text = string.Empty;
                   txtTitle.Text = string.Empty;
                   txtLegalName.Text = string.Empty ;
                   chkStatus.Checked = true;
                   ucTafsiliProperty.MyPeople =null;

                   cmbContractorType.SelectedValue = 0;
                   cmbResponsibilityType.SelectedValue = 0;
                   cmbGrade.SelectedValue = 0;
                   txtNationalCode.Text = string.Empty;
                   txtEcoCode.Text = string.Empty;
                   txtRegistrationNumber.Text = string.Empty ;
                   ucOtherPropertyDropdown.SelectedValue = 0;
                   txtPostalCode.Text = string.Empty ;
                   ucOtherProperty.SetOtherProperties(0);
                   txtFax.Text = string.Empty ;
                   txtPhone.Text = string.Empty ;
                   txtEmail.Text = string.Empty ;
                   txtWebsite.Text = string.Empty ;
                   txtAddress.Text = string.Empty ;
                   txtDescription.Text = string.Empty ;

                   EntityTafsili = null;
                }
            }
        }

        /// <summary>
        /// A null value only clears the field. Otherwise the setter selects the account's moin when
        /// AI_ID is positive and looks up the account's حساب-type properties, taking the first
        /// entry's account item. Additional entries are ignored, and a null or empty list leaves
        /// the picker unchanged.
        /// </summary>
        public Tafsili EntityTafsili
        {
            get { return _myTafsili; }
            set
            {
                _myTafsili = value;
                if (value == null)
                    return;
                if (value.AI_ID.GetValueOrDefault() > 0)
                {
                    ucMoin.SetMoin((int)value.AI_ID.GetValueOrDefault());
                }

                var mit = new TafsiliPropertyBll(CurrentUser);
                using (var db = GetDb())
                {
                    var list = mit.GetItemsByDom_ID(value.ID, TafsiliPropertyType.حساب, db);
                    if (list != null && list.Any())
                    {
                        ucAccountItemProperty.SetAccountItem(list[0].AI_ID.GetValueOrDefault());
                    }
                }
            }
        }

        #endregion

        #region Events

        #region //Button Event

        private void btnSave_Click(object a, EventArgs o)
        {
            if (!CheckFormFields())
                return;


               // The initializer reads the previous MyObject before the assignment completes, so
               // editing a record with ID 17 produces a new Company with ID 17. An unloaded form
               // gives ID 0. In add mode Taf_ID starts null and is filled after the account
               // insert, and Code is an empty string when auto-code is ticked. MyPeople is
               // dereferenced safely only because CheckFormFields already required it.
               _myObject = new Company
               {
                   ID = MyObject?.ID ?? 0,

                   Taf_ID = ForEdit ? MyObject.Taf_ID : null,

                   Code = ForEdit ? ucCode.txtCode.LongValue.ToString() :
                   ucCode.chkAutoCode.Checked ? "" : ucCode.txtCode.LongValue.ToString(),
                
                   Dom_ID_Status = chkStatus.Checked ? 455 : 456,

                   BranchCode = txtBranchCode.Text.Trim(),

                   Title = txtTitle.Text.Trim(),

                   Name = txtLegalName.Text.Trim(),

                   Peo_ID_Manager = ucTafsiliProperty.MyPeople.ID,

                   Dom_ID_ContractorType = Types.ToInt( cmbContractorType.SelectedValue.ToString()),

                   NationalCode = txtNationalCode.Text.Trim(),

                   EconomicCode = txtEcoCode.Text.Trim(),

                   RegistrationNumber = txtRegistrationNumber.Text.Trim(),

                   PostalCode = txtPostalCode.Text.Trim(),

                   Phone = txtPhone.Text.Trim(),

                   Fax = txtFax.Text.Trim(),

                   Email = txtEmail.Text.Trim(),

                   WebSite = txtWebsite.Text.Trim(),

                   Address = txtAddress.Text.Trim(),

                   Description = txtDescription.Text.Trim()
               };


                // An empty selection in either combo is stored as a null column rather than 0.
                if ( cmbResponsibilityType.SelectedValue != null)
                    MyObject.Dom_ID_ResponsibilityType = Types.ToInt(cmbResponsibilityType.SelectedValue.ToString());
                else
                    MyObject.Dom_ID_ResponsibilityType = null;

                if (cmbGrade.SelectedValue != null)
                    MyObject.Pro_ID_Rank = Types.ToInt(cmbGrade.SelectedValue.ToString() );
                else
                    MyObject.Pro_ID_Rank = null;

                // Zero or negative activity-type values are stored as null, so "nothing chosen"
                // never persists as ID 0.
                if (ucOtherPropertyDropdown.SelectedValue > 0)
                    MyObject.Pro_ID_ActivityType = ucOtherPropertyDropdown.SelectedValue;
                else
                    MyObject.Pro_ID_ActivityType = null;

                if (ucOtherProperty.MyOtherProperties != null)
                    MyObject.Pro_ID_City = ucOtherProperty.MyOtherProperties.ID;
                else
                    MyObject.Pro_ID_City = null;


            #region فراخوانی متد عملیات

            // Rebuilt from scratch, keeping only the loaded account's ID (0 when none), so the
            // account title always follows the company title. The Code set here is replaced with a
            // long conversion in the add path before insert.
            _myTafsili = new Tafsili
            {
                ID = EntityTafsili?.ID ?? 0,
                Dom_ID_Noe = (short)NoeHesab.اشخاص,
                Code = Types.ToInt( MyObject.Code),
                Title = txtTitle.Text.Trim(),
                Pro_ID_VahedMali = -1
            };


                if (ucMoin.MyMoin != null)
                    EntityTafsili.AI_ID = ucMoin.MyMoin.ID;
                else
                    EntityTafsili.AI_ID = null;

                // The property row is created only when an account item with a positive ID is
                // chosen. Its Taf_ID is left at 0 until the account's real ID is known inside the
                // transaction.
                TafsiliProperty moinProperty = null;

                if (ucAccountItemProperty.MyAccountItem != null && ucAccountItemProperty.MyAccountItem.ID > 0)
                {
                    moinProperty = new TafsiliProperty
                    {
                        Taf_ID = 0,
                        Dom_ID = (int)TafsiliPropertyType.حساب,
                        AI_ID = (int)ucAccountItemProperty.MyAccountItem.ID
                    };
                }


                var bl = new CompanyBll(UserStatic.CurrentUser);
                var hilltbll = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
                var itbll = new TafsiliPropertyBll(CurrentUser);

                #region بخش تراکنش

                // The account is written before the company because the company row stores the
                // account's ID. Each failure path rolls back and returns without closing, so the
                // user can correct and retry.
                using (var db = GetDb())
                {
                    var trans = db.Database.BeginTransaction();
                    try
                    {
                        bool result;
                        if (!ForEdit)
                        {
                            //add
                            EntityTafsili.Code = Types.ToLong(MyObject.Code);
                            result = hilltbll.Add(EntityTafsili, db);

                            if (!result)
                            {
                                trans.Rollback();
                                OkErrorMessage.ShowMessage(hilltbll.LastOperationResult);
                                return;
                            }

                            // After a successful Add, EntityTafsili.ID is read back as the new
                            // account's ID and linked to the company.
                            MyObject.Taf_ID = EntityTafsili.ID;

                            result = bl.Add(MyObject, db);

                            if (result)
                            {
                                // Runs only after the company add succeeds, rewriting the account
                                // code from the company's code. The property row is then attached
                                // to the new account before commit.
                                hilltbll.UpdateCode(EntityTafsili.ID, Types.ToLong( MyObject.Code), db);
                                if (moinProperty != null)
                                {
                                    moinProperty.Taf_ID = EntityTafsili.ID;
                                    itbll.Add(moinProperty, db);
                                }
                                trans.Commit();
                                DialogResult = DialogResult.OK;
                                OkInfoMessage.ShowMessage();
                                Close();
                            }
                            else
                            {
                                trans.Rollback();
                                OkErrorMessage.ShowMessage(bl.LastOperationResult);
                            }
                        }
                        else
                        {
                            // The edit path relies on EntityTafsili being non-null;
                            // CheckFormFields guarantees this whenever ForEdit is true.
                            result =hilltbll.Update(EntityTafsili,db);

                            if (!result)
                            {
                                trans.Rollback();
                                OkErrorMessage.ShowMessage(hilltbll.LastOperationResult);
                                return;
                            }
                            result =bl.Update(MyObject,db);

                            if (result)
                            {
                                hilltbll.UpdateCode(EntityTafsili.ID, Types.ToLong(MyObject.Code), db);
                                // Existing حساب-type properties are deleted before the optional
                                // re-add, so an edit leaves at most one such row. Clearing the
                                // picker removes the link entirely.
                                itbll.DeleteByDomID(EntityTafsili.ID, TafsiliPropertyType.حساب, db);
                                if (moinProperty != null)
                                {
                                    moinProperty.Taf_ID = EntityTafsili.ID;
                                    itbll.Add(moinProperty, db);
                                }
                                trans.Commit();
                                DialogResult = DialogResult.OK;
                                OkInfoMessage.ShowMessage();
                                Close();
                            }
                            else
                            {
                                trans.Rollback();
                                OkErrorMessage.ShowMessage(bl.LastOperationResult);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the BLL calls rolls back the whole transaction, so
                        // neither the account nor the company is half-saved.
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(ex);
                        return;
                    }
                }
                #endregion
            #endregion
        }

        /// <summary>
        /// In add mode the accounting section starts collapsed. In edit mode it is expanded only
        /// when the loaded account has a moin or an account item was found for it.
        /// </summary>
        private void frmCompanyAdd_Load(object a, EventArgs o)
        {
            CheckMahdoodiat();
            if (!ForEdit)
            {
                ddlAccounting.IsDropedDown = false;
                return;
            }
            
            if (EntityTafsili != null && (EntityTafsili.AI_ID.GetValueOrDefault() > 0 || ucAccountItemProperty.MyAccountItem != null))
            {
                ddlAccounting.IsDropedDown = true;
            }
            else
            {
                ddlAccounting.IsDropedDown = false;
            }
        }

        private void btnCancel_Click(object a, EventArgs o)
        {
            // Returning Cancel lets a caller that opened the form as a dialog tell an abandoned
            // form from a saved one, which returns OK.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmCompanyAdd_KeyDown(object a, KeyEventArgs o)
        {
            // Both keys trigger the toolbar buttons themselves, so the same click handlers
            // registered in the constructor run as with a mouse click.
            if (o.KeyCode == Keys.F2)
            {
                ucToolbarProperty.Button(ButtonType.Save_New).PerformClick();
            }
            else if (o.KeyCode == Keys.Escape)
            {
                ucToolbarProperty.Button(ButtonType.Cancel).PerformClick();
            }
        }

        #endregion

        #region Controls

        #region //ucAutoCodeProperty

        /// <summary>
        /// Does nothing for an unsaved record (null or non-positive ID), then asks for confirmation
        /// before deleting. The prompt warns that linked accounting documents are removed too.
        /// </summary>
        private void ucAutoCodeProperty_btnDeleteClicked(object a, EventArgs o)
        {
            if (MyObject == null || MyObject.ID <= 0) return;

            var bl = new CompanyBll(UserStatic.CurrentUser);
            // The ID is copied out before the transaction so the delete call does not depend on
            // MyObject afterwards.
            int q = MyObject.ID;

            if (YesNoMessage.ShowMessage(
                "در صورت حذف طرف قرارداد، در صورت وجود سند حسابداری، به صورت خودکار حذف خواهد شد. آیا از حذف این طرف قرارداد اطمینان دارید؟") !=
                DialogResult.Yes)
            {
                return;
            }

            using (var db = GetDb())
            {
                var trans = db.Database.BeginTransaction();
                try
                {
                    if (!bl.Delete(q,db))
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(bl.LastOperationResult);
                        return;
                    }
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // After a committed delete the form switches to add mode and sets Changed. It assigns
            // an empty, non-null Company, so the setter's fill branch runs with blank values and,
            // because Taf_ID is null, clears the linked account.
            ForEdit = false;
            Changed = true;
            MyObject = new Company();
        }

        #endregion

        #endregion

        #endregion

        #region //functions

        /// <summary>
        /// Empty override; it is still called from the Load handler before the accounting section
        /// is set up.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, focusing the offending
        /// control and showing its message. A typed code is required only when auto-code is off,
        /// and an IntegerValue of 0 counts as missing. Edit mode is rejected when no linked account
        /// was loaded, because the update path writes through EntityTafsili.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (!ucCode.chkAutoCode.Checked)
            {
                if (ucCode.txtCode.IntegerValue == 0)
                {
                    ucCode.txtCode.Focus();
                    ucCode.txtCode.RaiseError();
                    OkErrorMessage.ShowMessage("کد حساب را وارد نمائید یا از گزینه پیشنهاد کد استفاده نمائید");
                    return false;
                }
            }

            if (Types.IsNull(txtTitle.Text))
            {
                txtTitle.Focus();
                txtTitle.RaiseError();
                OkErrorMessage.ShowMessage("عنوان طرف قرارداد را وارد کنید.");
                return false;
            }

            if (ucTafsiliProperty.MyPeople == null)
            {
                ucTafsiliProperty.txtCode.Focus();
                OkErrorMessage.ShowMessage("مشخصات شخص نماینده را وارد کنید");
                return false;
            }

            if (cmbContractorType.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("نوع طرف قرارداد را مشخص کنید");
                cmbContractorType.Focus();
                return false;
            }


            if (cmbResponsibilityType.SelectedValue == null)
            {
                OkErrorMessage.ShowMessage("سطح اختیارات تسویه را مشخص کنید");
                cmbResponsibilityType.Focus();
                return false;
            }

            if (ForEdit && EntityTafsili == null)
            {
                OkErrorMessage.ShowMessage("حساب تفصیلی برای این طرف قرارداد وجود ندارد.\r\nدر صورت ذخیره ، این حساب به صورت خودکار ایجاد خواهد شد");
                return false;
            }

            return true;
        }
        #endregion
    }
}
