/*
 * Presents a dialog that creates or edits a bank account together with its linked ledger detail
 * record (Tafsili). The constructor fills the lookup combos and may then load a BankAccount
 * through MyObject. That setter pushes the values into the controls and cascades into
 * EntityTafsili, which loads the detail record, its ucMoin links and its BankIdentityCoding
 * property. On Ok, CheckFormFields validates, then btnEnter_Click rebuilds both records from the
 * controls and saves them, with the property row, in one transaction. After a commit, and only
 * when the financial system is active, it offers to create or rename the matching AccountItem in a
 * separate transaction, then closes with DialogResult.OK.
 */
#region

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
using ALSARIA.Enums;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Static;
using ALSARIA.TafsiliPack_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.EntityView;
using Microsoft.EntityFrameworkCore.Storage;

#endregion

namespace ALSARIA.Common.Banks
{
    /// <summary>
    /// Stays open until the Ok path finishes with DialogResult.OK or the user cancels; validation
    /// and save failures leave it open.
    /// </summary>
    public class frmBanksAdd : frmBaseNew
    {

        #region Init

        /// <summary>
        /// Chains with ID 0, so no record is loaded and the form starts blank in whichever mode
        /// forEdit selects.
        /// </summary>
        public frmBanksAdd(bool forEdit) : this(forEdit, 0)
        {
        }

        /// <summary>
        /// The order matters: controls are created, lookups are bound and pickers are initialized
        /// before MyObject is assigned, because the MyObject setter selects values in those combos
        /// and pickers.
        /// </summary>
        public frmBanksAdd(bool forEdit, int ID)
        {
            #region Initialize Form

            InitializeComponent();

            //----------initialize Organization
            ucOP.Initialize();

            // Ok is bound to btnEnter_Click and Cancel to btnClose_Click; the F2 and F8 shortcuts
            // are passed to the toolbar with them.
            List<ToolbarButton> toolbarButtons =
                new List<ToolbarButton>
                    {
                        new ToolbarButton
                            {
                                Type = ButtonType.Ok,
                                Click = btnEnter_Click,
                                Shortcut = "F2"
                            },
                        new ToolbarButton
                            {
                                Type = ButtonType.Cancel,
                                Click = btnClose_Click,
                                Shortcut = "F8"
                            },
                    };

            //-----Toolbar Initialize
            ucToolbar.Init(toolbarButtons, true, string.Empty);

            // One OtherPropertyBll feeds both the bank and the branch lists; each combo gets the
            // rows for its own NoeRadifProperties id.
            OtherPropertyBll blLocOtherProperty = new OtherPropertyBll(UserStatic.CurrentUser, NoeRadifProperties.BankAccounts);
            // One short-lived context serves all three lookup queries and is disposed before any
            // record is loaded.
            using (HesabdariDBDataContext db = GetDb())
            {
                cmbBank.DataSource = blLocOtherProperty.GetByDom_ID((int)NoeRadifProperties.BankAccounts, db);
                cmbBranch.DataSource = blLocOtherProperty.GetByDom_ID((int)NoeRadifProperties.BankBranchs, db);
                cmbAccountType.DataSource = new DomainBll(UserStatic.CurrentUser).GetByDom_ID((int)NoeRadifProperties.BankAccountType, db);
            }

            // Sets up the account item picker before EntityTafsili can call SetAccountItem on it
            // during loading.
            ucAccountItemProperty1.Initialize(NoeAccountItem.BankAccounts, NoeHesab.Prsonal, false);

            #endregion

            #region FillFormForEdit

            // Goes through the ForEdit override, so the window caption is switched here as well.
            ForEdit = forEdit;

            // With ID 0 or less no record is fetched, MyObject stays null and the controls keep
            // their designer defaults; cbxStatus, for one, starts checked.
            if (ID > 0)
            {
                using (HesabdariDBDataContext db = GetDb())
                    MyObject = new BankAccountBll(UserStatic.CurrentUser).GetByID(ID, db);
            }

            #endregion
        }

        #endregion

        #region Properties

        /// <summary>
        /// Besides storing the mode in the base form, picks the caption: one resource text for edit
        /// mode and another for add mode.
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
                Text =
                    value
                        ? Properties.Resources.frmBanksAdd_Text_جزئیات_حساب
                        : Properties.Resources.frmBanksAdd_Text_فرم_ثبت_حساب;
            }
        }

        /// <summary>
        ///     MyObject
        /// </summary>
        private BankAccount _myObject;
        /// <summary>
        /// The setter is the only path that copies a loaded record into the controls;
        /// btnEnter_Click writes _myObject directly so that saving does not refill the form.
        /// </summary>
        public BankAccount MyObject
        {
            get
            {
                return _myObject;
            }
            set
            {
                _myObject = value;

                // A null value clears only the text boxes and the detail record; the combos, ucOP
                // and cbxStatus keep whatever they showed before.
                if (value != null)
                {
                    ucCode.txtCode.Text = value.Code.ToString();
                    
                    txtAccountNumber.Text = value.AccountNumber;
                    txtShebaNumber.Text = value.ShebaNumber;
                    // The checkbox is ticked only for BankAccountStatus.Active; any other status
                    // id shows as unticked.
                    cbxStatus.Checked = value.Dom_ID_Status == (int)BankAccountStatus.Active;
                    txtTel.Text = value.Tel;
                    txtDescription.Text = value.Description;

                    ucOP.SelectedValue = value.Pro_ID_VahedMali;
                    cmbBank.SelectedValue = value.Pro_ID_Bank;
                    cmbBranch.SelectedValue = value.Pro_ID_Branch;
                    cmbAccountType.SelectedValue = value.Dom_ID_AccountType;
                    
                    // A Taf_ID of 0, negative or null counts as having no detail record, and
                    // EntityTafsili is cleared; otherwise the record is fetched and its setter
                    // fills the ledger controls.
                    if (value.Taf_ID > 0)
                        using (HesabdariDBDataContext db = GetDb())
                            EntityTafsili = new HesabhayeTafsiliBll(UserStatic.CurrentUser).GetByID((long)value.Taf_ID, db);
                    else
                        EntityTafsili = null;
                }
                else
                {
                    ucCode.txtCode.Text = string.Empty;
                    txtAccountNumber.Text = string.Empty;
                    txtShebaNumber.Text = string.Empty;
                    txtTel.Text = string.Empty;
                    txtDescription.Text = string.Empty;
                    EntityTafsili = null;
                }
            }
        }


        /// <summary>
        ///     EntityTafsili
        /// </summary>
        private Tafsili _entityTafsili;
        /// <summary>
        /// Fed from the MyObject setter; assigning it loads the balance text, the three ucMoin
        /// pickers and the BankIdentityCoding account item.
        /// </summary>
        public Tafsili EntityTafsili
        {
            get
            {
                return _entityTafsili;
            }
            set
            {
                _entityTafsili = value;
                if (value != null)
                {
                    // A missing MojoodiAvalDore shows as the formatted zero; with a comma-grouping
                    // culture, 1234567 is shown as 1,234,567.
                    txtMojoodiAvalDore.Text = value.MojoodiAvalDore.GetValueOrDefault().ToString("0,0");

                    // Once SanadRefrenceIDs holds any entry, txtMojoodiAvalDore is disabled;
                    // nothing in this setter enables it again.
                    if (value.SanadRefrenceIDs != null &&
                        value.SanadRefrenceIDs.Any())
                    {
                        txtMojoodiAvalDore.Enabled = false;
                    }

                    // Each ucMoin picker is set only when its id is above 0; a missing id leaves
                    // the picker as it was instead of clearing it.
                    if (value.AI_ID > 0)
                        ucMoin.SetMoin(value.AI_ID.GetValueOrDefault());
                    
                    if (value.AI_ID_Document > 0)
                        ucMoinDocument.SetMoin(value.AI_ID_Document.GetValueOrDefault());
                    
                    if (value.AI_ID_DocumentPardakhtani > 0)
                        ucMoinDocumentPardakhtani.SetMoin(value.AI_ID_DocumentPardakhtani.GetValueOrDefault());

                    TafsiliPropertyBll propertyBll = new TafsiliPropertyBll(CurrentUser);
                    using (var db = GetCnn())
                    {
                        // Reads the BankIdentityCoding properties stored for this detail record's
                        // ID; only the first one is shown, so any further rows stay out of the
                        // form.
                        var items = propertyBll.GetItemsByDom_ID(value.ID, TafsiliPropertyType.BankIdentityCoding, db);
                        if (items != null &&
                            items.Any())
                        {
                            ucAccountItemProperty1.SetAccountItem(items[0].AI_ID.GetValueOrDefault());
                        }
                    }
                }
                else
                {
                    txtMojoodiAvalDore.Text = string.Empty;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Enables or disables Ok from the user's permission entries for OperationSystem.Common;
        /// called from the Load handler.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> items;
            MahdoodiatBll blLocMahdoodiat = new MahdoodiatBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                items = blLocMahdoodiat.GetMahdoodiatView(OperationSystem.Common, db);
            }

            MahdoodiatNameIsAllowedView fnd;
            // Edit mode looks for the entry named "BanksAdd" and add mode for "BanksInsert"; names
            // are compared exactly.
            if (ForEdit)
                fnd = items.FirstOrDefault(a => a.Name.Equals("BanksAdd"));
            else
                fnd = items.FirstOrDefault(a => a.Name.Equals("BanksInsert"));

            // Ok stays disabled when the entry is missing as well as when it is denied, so an
            // absent permission row blocks saving.
            ucToolbar.Button(ButtonType.Ok).Enabled = fnd != null && fnd.IsAllowed;
        }

        /// <summary>
        /// Checks the fields in a fixed order and returns false at the first failure, so the user
        /// sees one message at a time.
        /// </summary>
        public override bool CheckFormFields()
        {
            // A selection whose value converts to 0 or less through Types.ToInt is treated the
            // same as no selection; the three combo checks below follow the same rule.
            if (ucOP.SelectedValue == null || Types.ToInt(ucOP.SelectedValue.ToString()) <= 0)
            {
                //---یک واحد مالی را انتخاب کنید 
                OkErrorMessage.ShowMessage(Properties.Resources.frmBankAdd_CheckFormFields_لطفا_واحد_مالی_مورد_نظر_را_انتخاب_کنید);
                return false;
            }

            if (cmbBank.SelectedValue == null || Types.ToInt(cmbBank.SelectedValue.ToString()) <= 0)
            {
                //---یک بانک را انتخاب کنید 
                OkErrorMessage.ShowMessage(Properties.Resources.frmBanksAdd_CheckFormFields_لطفا_بانک_مورد_نظر_را_انتخاب_کنید);
                return false;
            }

            if (cmbBranch.SelectedValue == null || Types.ToInt(cmbBranch.SelectedValue.ToString()) <= 0)
            {
                //---یک شعبه را انتخاب کنید 
                OkErrorMessage.ShowMessage(Properties.Resources.frmBanksAdd_CheckFormFields_لطفا_شعبه_حساب_مورد_نظر_را_انتخاب_کنید);
                return false;
            }

            if (cmbAccountType.SelectedValue == null || Types.ToInt(cmbAccountType.SelectedValue.ToString()) <= 0)
            {
                OkErrorMessage.ShowMessage(Properties.Resources.frmBanksAdd_CheckFormFields_لطفا_نوع_حساب_مورد_نظر_را_انتخاب_کنید);
                return false;
            }

            // The account number is the only text field that is required; the Sheba number, phone
            // and description may be left empty.
            if (Types.IsNull(txtAccountNumber.Text))
            {
                //---یک شماره حساب را وارد کنید 
                txtAccountNumber.Focus();
                txtAccountNumber.RaiseError();
                OkErrorMessage.ShowMessage(Properties.Resources.frmBanksAdd_CheckFormFields_لطفا_شماره_حساب_مورد_نظر_را_وارد_کنید);
                return false;
            }

            // Edit mode needs a loaded detail record, because the save reuses EntityTafsili.ID and
            // would otherwise have nothing to update.
            if (ForEdit && EntityTafsili == null)
            {
                OkErrorMessage.ShowMessage(Properties.Resources.frmBanksAdd_CheckFormFields_اطلاعات_تفصیل_معتبر_نمی_باشد);
                return false;
            }

            return true;
        }

        #endregion

        #region Events

        /// <summary>
        ///     btnEnter_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            // Nothing is built or written when validation fails.
            if (!CheckFormFields())
                return;

            BankAccountBll blLocBankAccount = new BankAccountBll(UserStatic.CurrentUser);

            // Written to the backing field, so the controls are not refilled. The ID is 0 for a
            // new account, and in edit mode it is taken from the record loaded before _myObject is
            // replaced.
            _myObject = new BankAccount
            {
                ID = ForEdit ? MyObject.ID : 0,
                Code = ucCode.txtCode.LongValue.ToString(),
                AccountNumber = txtAccountNumber.Text.Trim(),
                ShebaNumber = txtShebaNumber.Text.Trim(),
                Dom_ID_Status = cbxStatus.Checked ? (int)BankAccountStatus.Active : (int)BankAccountStatus.InActive,
                Tel = txtTel.Text.Trim(),
                Description = txtDescription.Text.Trim(),
                Pro_ID_VahedMali = Types.ToInt(ucOP.SelectedValue),
                Pro_ID_Bank = Types.ToInt(cmbBank.SelectedValue.ToString()),
                Pro_ID_Branch = Types.ToInt(cmbBranch.SelectedValue.ToString()),
                Dom_ID_AccountType = Types.ToInt(cmbAccountType.SelectedValue.ToString())
            };

            // The detail record's Code is parsed from the bank account code just built, and its
            // Title joins bank, branch and trimmed account number: bank "BankA", branch "Central"
            // and " 123456 " give "BankA-Central-123456".
            _entityTafsili = new Tafsili
            {
                ID = ForEdit ? EntityTafsili.ID : 0,
                Code = Types.ToInt(MyObject.Code),
                Title = cmbBank.Text + "-" + cmbBranch.Text + "-" + txtAccountNumber.Text.Trim(),
                Dom_ID_Noe = (short)NoeHesab.Prsonal,
                MojoodiAvalDore = txtMojoodiAvalDore.DecimalValue,
                Pro_ID_VahedMali = Types.ToInt(ucOP.SelectedValue)
            };

            //----ثبت حساب معین (اسناد جاری)
            if (ucMoin.MyMoin != null)
            {
                // Copies each ucMoin selection; a cleared picker saves null, so editing can remove
                // a link, which loading alone never does.
                EntityTafsili.AI_ID = ucMoin.MyMoin.ID;
            }
            else
            {
                EntityTafsili.AI_ID = null;
            }

            //----ثبت حساب معین (سند حسابداری)
            if (ucMoinDocument.MyMoin != null)
            {
                EntityTafsili.AI_ID_Document = ucMoinDocument.MyMoin.ID;
            }
            else
            {
                EntityTafsili.AI_ID_Document = null;
            }

            //----ثبت حساب معین (سند حسابداری تنخواه)
            if (ucMoinDocumentPardakhtani.MyMoin != null)
            {
                EntityTafsili.AI_ID_DocumentPardakhtani = ucMoinDocumentPardakhtani.MyMoin.ID;
            }
            else
            {
                EntityTafsili.AI_ID_DocumentPardakhtani = null;
            }

            // A new account has no detail ID yet, so Taf_ID stays null until the detail insert
            // below has produced one.
            if (ForEdit)
            {
                MyObject.Taf_ID = EntityTafsili.ID;
            }
            else
            {
                MyObject.Taf_ID = null;
            }

            // Built only when an account item with a positive ID is chosen; Taf_ID is a
            // placeholder filled in once the detail record's ID is known.
            TafsiliProperty tafsiliProperty = null;
            if (ucAccountItemProperty1.MyAccountItem != null &&
                ucAccountItemProperty1.MyAccountItem.ID > 0)
            {
                tafsiliProperty = new TafsiliProperty
                {
                    Taf_ID = 0,
                    Dom_ID = (int)TafsiliPropertyType.BankIdentityCoding,
                    AI_ID = ucAccountItemProperty1.MyAccountItem.ID
                };
            }

            HesabhayeTafsiliBll blLocHesabTafsili = new HesabhayeTafsiliBll(UserStatic.CurrentUser);
            TafsiliPropertyBll propertyBll = new TafsiliPropertyBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // One transaction covers the detail record, the bank account, the code update and
                // the property row, so a failed step rolls back all of them.
                IDbContextTransaction trans = db.Database.BeginTransaction();

                try
                {
                    bool resultOpr = false;
                    if (!ForEdit)
                    {
                        // The detail record is inserted first because the bank account needs its
                        // ID; EntityTafsili.ID is read right after this Add.
                        resultOpr = blLocHesabTafsili.Add(EntityTafsili, db);

                        if (!resultOpr)
                        {
                            trans.Rollback();
                            OkErrorMessage.ShowMessage(blLocHesabTafsili.LastOperationResult);
                            return;
                        }

                        EntityTafsili.Code = Types.ToInt(MyObject.Code);
                        // Links the new bank account to the detail record just inserted, before
                        // the bank account is added.
                        MyObject.Taf_ID = EntityTafsili.ID;

                        resultOpr = blLocBankAccount.Add(MyObject, db);

                        if (resultOpr)
                        {
                            // Runs only after the bank account has been saved and writes the bank
                            // account code, as a long, onto the detail record found by ID.
                            blLocHesabTafsili.UpdateCode(
                                EntityTafsili.ID,
                                Types.ToLong(MyObject.Code),
                                db);

                            // The property row is added without checking its result before the
                            // commit.
                            if (tafsiliProperty != null)
                            {
                                tafsiliProperty.Taf_ID = EntityTafsili.ID;
                                propertyBll.Add(
                                    tafsiliProperty,
                                    db);
                            }

                            // In add mode, committing here is the only route on to the success
                            // message.
                            trans.Commit();
                        }
                        else
                        {
                            trans.Rollback();
                            OkErrorMessage.ShowMessage(blLocBankAccount.LastOperationResult);
                            return;
                        }
                    }
                    else
                    {
                        // In edit mode the detail record is updated before the bank account; if it
                        // fails, the bank account is left untouched.
                        resultOpr = blLocHesabTafsili.Update(EntityTafsili, db);

                        if (!resultOpr)
                        {
                            trans.Rollback();
                            OkErrorMessage.ShowMessage(blLocHesabTafsili.LastOperationResult);
                            return;
                        }

                        EntityTafsili.Code = Types.ToInt(MyObject.Code);

                        if (blLocBankAccount.Update(MyObject, db))
                        {
                            blLocHesabTafsili.UpdateCode(
                                EntityTafsili.ID,
                                Types.ToLong(MyObject.Code),
                                db);

                            // Deletes every BankIdentityCoding row of this detail record before
                            // adding at most one, so clearing the picker removes the link and a
                            // new choice replaces the old one.
                            propertyBll.DeleteByDomID(
                                EntityTafsili.ID,
                                TafsiliPropertyType.BankIdentityCoding,
                                db);

                            if (tafsiliProperty != null)
                            {
                                tafsiliProperty.Taf_ID = EntityTafsili.ID;
                                propertyBll.Add(
                                    tafsiliProperty,
                                    db);
                            }

                            trans.Commit();
                        }
                        else
                        {
                            trans.Rollback();
                            OkErrorMessage.ShowMessage(blLocBankAccount.LastOperationResult);
                            return;
                        }
                    }
                }
                catch (Exception exc)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(exc.Message);
                    return;
                }
            }

            // Shown only after a commit; the optional AccountItem step below cannot undo the save.
            OkInfoMessage.ShowMessage();

            //----اگر سیستم مالی فعال باشد حساب معین را فعال می کنیم
            using (var db = GetDb())
            {
                // The optional AccountItem step runs in a new context with its own transactions,
                // and its failures only show a message; the form still closes with OK.
                if (new SystemActivationBll(CurrentUser).IsActiveSystem(SystemsType.Financal, false, db))
                {
                    // Add mode offers to create an account item; edit mode offers to rename the
                    // one already linked.
                    if (!ForEdit)
                    {
                        //---آیا حساب معین مربوط به فعال شود
                        if (ucAccountItemProperty1.MyAccountItem == null)
                        {
                            // The prompt appears only when no account item was chosen, since a
                            // chosen one was already linked during the save.
                            if (
                                YesNoMessage.ShowMessage(Properties.Resources.frmBanksAdd_btnEnter_Click_آیا_قصد_دارید_حساب_معین_مربوط_به_این_حساب_را_ایجاد_نمایید) ==
                                DialogResult.Yes)
                            {
                                AccountItemBll bllLocAccountItem = new AccountItemBll(CurrentUser);
                                // Asks AccountItemBll for an unused code at the BankAccounts level
                                // for personal detail types; the new item takes the detail
                                // record's title.
                                string accountItemCode = bllLocAccountItem.FindFreeCode(NoeAccountItem.BankAccounts, NoeHesab.Prsonal, db);
                                AccountItem accountItem = new AccountItem
                                {
                                    Code = accountItemCode,
                                    Title = EntityTafsili.Title,
                                    Dom_ID_Level = (int)NoeAccountItem.BankAccounts,
                                    Description = Properties.Resources.frmBanksAdd_btnEnter_Click_ایجاد_از_بخش_حساب_های_بانکی,
                                    Dom_ID_TafsiliType = (int)NoeHesab.Prsonal
                                };

                                HesabFareeBll bllLocHesabFaree = new HesabFareeBll(CurrentUser);

                                IDbContextTransaction trans = db.Database.BeginTransaction();
                                try
                                {
                                    // The new item's ID is read right after this Add to build the
                                    // BankIdentityCoding row that links it to the detail record.
                                    bllLocHesabFaree.Add(accountItem, null, db);
                                    tafsiliProperty = new TafsiliProperty
                                    {
                                        Taf_ID = EntityTafsili.ID,
                                        Dom_ID =
                                            (int)TafsiliPropertyType.
                                                BankIdentityCoding,
                                        AI_ID = accountItem.ID
                                    };
                                    propertyBll.Add(
                                        tafsiliProperty,
                                        db);
                                    trans.Commit();

                                    OkInfoMessage.ShowMessage(Properties.Resources.frmBanksAdd_btnEnter_Click_ایحاد_حساب_معین_با_موفقیت_انجام_گردید);
                                }
                                catch (Exception exc)
                                {
                                    trans.Rollback();
                                    OkErrorMessage.ShowMessage(exc);
                                }
                            }
                        }
                    }
                    else
                    {
                        //---تغییر معین
                        if (ucAccountItemProperty1.MyAccountItem != null)
                        {
                            // Titles are compared after trimming, so " BankA-Central-1 " and
                            // "BankA-Central-1" count as equal and no prompt appears.
                            if (ucAccountItemProperty1.MyAccountItem.Title.Trim() !=
                                EntityTafsili.Title.Trim())
                            {
                                if (
                                    YesNoMessage.ShowMessage(Properties.Resources.frmBanksAdd_btnEnter_Click_آیا_ماندت_حساب_معین_مربوط_به_این_حساب_را_نیز_تغییر_می_دهید) ==
                                    DialogResult.Yes)
                                {
                                    AccountItemBll bllLocAccountItem = new AccountItemBll(CurrentUser);
                                    IDbContextTransaction trans = db.Database.BeginTransaction();
                                    try
                                    {
                                        // Renames the linked account item to the detail record's
                                        // current title inside its own transaction.
                                        bllLocAccountItem.UpdateTitle(
                                            ucAccountItemProperty1.MyAccountItem.ID,
                                            EntityTafsili.Title,
                                            null,
                                            db);
                                        trans.Commit();

                                        OkInfoMessage.ShowMessage(Properties.Resources.frmBanksAdd_btnEnter_Click_تغییر_و_ویرایش_حساب_معین_با_موفقیت_انجام_گردید);
                                    }
                                    catch (Exception exc)
                                    {
                                        trans.Rollback();
                                        OkErrorMessage.ShowMessage(exc);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reached after any successful save, whether the optional step was declined, succeeded
            // or failed.
            DialogResult = DialogResult.OK;

            Close();
        }

        /// <summary>
        /// Closes without saving; anything already committed by an earlier Ok is not affected.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The permission check runs at Load, after the constructor has set ForEdit, because it
        /// relies on that mode.
        /// </summary>
        private void frmBanksAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();

            // ucDropDownList1 controls pnlAccountItems through its SubControl setting, so the
            // ledger pickers start expanded only when the financial system is active.
            if (IsActiveSystem(SystemsType.Financal))
            {
                ucDropDownList1.IsDropedDown = true;
            }
            else
            {
                ucDropDownList1.IsDropedDown = false;
            }
        }

        private void frmBanksAdd_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    // F2 goes through the toolbar button instead of calling btnEnter_Click, so the
                    // button's state from CheckMahdoodiat still applies.
                    ucToolbar.Button(ButtonType.Ok).PerformClick();
                    break;
                case Keys.Escape:
                    // DialogResult is set before the Cancel button's own handler runs, which sets
                    // the same value again.
                    DialogResult = DialogResult.Cancel;
                    ucToolbar.Button(ButtonType.Cancel).PerformClick();
                    break;
                case Keys.F4:
                    break;
                case Keys.F5:
                    break;
                case Keys.F6:
                    break;
                case Keys.F7:
                    break;
                case Keys.Delete:
                    break;
                case Keys.F11:
                    break;
                case Keys.F12:
                    break;
                case Keys.F3:
                    break;
                case Keys.F8:
                    break;
                case Keys.F9:
                    break;
                case Keys.F10:
                    break;
            }
        }

        private void frmBanksAdd_Shown(object sender, EventArgs e)
        {
            // Focus starts on the code field once the form is visible.
            ucCode.Focus();
        }

        private void ucMoin_MoinChanged()
        {
            
        }

        #endregion

        #region Designer

        /// <summary>
        /// Holds components owned by the form; it stays null here, and Dispose checks for that.
        /// </summary>
        private IContainer components = null;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblBank;
        private sCheckBox cbxStatus;
        private Label lblStatus;
        private Label lblMojoodiAvalDore;
        private ucAutoCodeProperty ucCode;
        private sComboBox cmbBank;
        private Label lblBranch;
        private sComboBox cmbBranch;
        private Label lblAccountType;
        private Label lblShebaNumber;
        private sComboBox cmbAccountType;
        private Label lblAccountNumber;
        private Label lblDescription;
        private Label lblTel;
        private sTextBox txtMojoodiAvalDore;
        private sTextBox txtAccountNumber;
        private sTextBox txtShebaNumber;
        private sTextBox txtTel;
        private sTextBox txtDescription;
        private ucOrganizationProperty ucOP;
        private ucToolbarProperty ucToolbar;
        private ucDropDownList ucDropDownList1;
        private Panel pnlAccountItems;
        private TableLayoutPanel tableLayoutPanel2;
        private ucMoinProperty ucMoin;
        private GroupBox grpMoin;
        private GroupBox grpMoinDocument;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private ucMoinProperty ucMoinDocument;
        private GroupBox grpAccountItem;
        private TableLayoutPanel tableLayoutPanel5;
        private ucAccountItemProperty ucAccountItemProperty1;
        private GroupBox grpMoinDocumentPardakhtani;
        private TableLayoutPanel tableLayoutPanel6;
        private ucMoinProperty ucMoinDocumentPardakhtani;

        /// <summary>
        /// Disposes the components container only when disposing is true and it exists, then hands
        /// over to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a five-column, eight-row table with the ledger panel in a fixed
        /// 250-pixel bottom row. txtMojoodiAvalDore and its label start hidden and disabled,
        /// cbxStatus starts checked, and the Load, Shown, KeyDown and MoinChanged handlers are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            pnlAccountItems = new Panel();
            tableLayoutPanel2 = new TableLayoutPanel();
            grpMoin = new GroupBox();
            tableLayoutPanel3 = new TableLayoutPanel();
            ucMoin = new ucMoinProperty();
            grpMoinDocument = new GroupBox();
            tableLayoutPanel4 = new TableLayoutPanel();
            ucMoinDocument = new ucMoinProperty();
            grpAccountItem = new GroupBox();
            tableLayoutPanel5 = new TableLayoutPanel();
            ucAccountItemProperty1 = new ucAccountItemProperty();
            ucDropDownList1 = new ucDropDownList();
            ucOP = new ucOrganizationProperty();
            txtAccountNumber = new sTextBox();
            cmbBank = new sComboBox();
            ucCode = new ucAutoCodeProperty();
            lblAccountType = new Label();
            lblBank = new Label();
            lblMojoodiAvalDore = new Label();
            cmbAccountType = new sComboBox();
            lblAccountNumber = new Label();
            lblShebaNumber = new Label();
            txtShebaNumber = new sTextBox();
            txtMojoodiAvalDore = new sTextBox();
            lblDescription = new Label();
            lblTel = new Label();
            txtTel = new sTextBox();
            txtDescription = new sTextBox();
            lblStatus = new Label();
            cbxStatus = new sCheckBox();
            lblBranch = new Label();
            cmbBranch = new sComboBox();
            ucToolbar = new ucToolbarProperty();
            grpMoinDocumentPardakhtani = new GroupBox();
            tableLayoutPanel6 = new TableLayoutPanel();
            ucMoinDocumentPardakhtani = new ucMoinProperty();
            groupBox1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            pnlAccountItems.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            grpMoin.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            grpMoinDocument.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            grpAccountItem.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            grpMoinDocumentPardakhtani.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tableLayoutPanel1);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(824, 593);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 5;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 270F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 270F));
            tableLayoutPanel1.Controls.Add(pnlAccountItems, 0, 7);
            tableLayoutPanel1.Controls.Add(ucDropDownList1, 0, 6);
            tableLayoutPanel1.Controls.Add(ucOP, 0, 1);
            tableLayoutPanel1.Controls.Add(txtAccountNumber, 1, 3);
            tableLayoutPanel1.Controls.Add(cmbBank, 4, 1);
            tableLayoutPanel1.Controls.Add(ucCode, 0, 0);
            tableLayoutPanel1.Controls.Add(lblAccountType, 0, 2);
            tableLayoutPanel1.Controls.Add(lblBank, 3, 1);
            tableLayoutPanel1.Controls.Add(lblMojoodiAvalDore, 0, 4);
            tableLayoutPanel1.Controls.Add(cmbAccountType, 1, 2);
            tableLayoutPanel1.Controls.Add(lblAccountNumber, 0, 3);
            tableLayoutPanel1.Controls.Add(lblShebaNumber, 3, 3);
            tableLayoutPanel1.Controls.Add(txtShebaNumber, 4, 3);
            tableLayoutPanel1.Controls.Add(txtMojoodiAvalDore, 1, 4);
            tableLayoutPanel1.Controls.Add(lblDescription, 0, 5);
            tableLayoutPanel1.Controls.Add(lblTel, 3, 4);
            tableLayoutPanel1.Controls.Add(txtTel, 4, 4);
            tableLayoutPanel1.Controls.Add(txtDescription, 1, 5);
            tableLayoutPanel1.Controls.Add(lblStatus, 3, 0);
            tableLayoutPanel1.Controls.Add(cbxStatus, 4, 0);
            tableLayoutPanel1.Controls.Add(lblBranch, 3, 2);
            tableLayoutPanel1.Controls.Add(cmbBranch, 4, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 19);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 8;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 250F));
            tableLayoutPanel1.Size = new Size(818, 571);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // pnlAccountItems
            // 
            tableLayoutPanel1.SetColumnSpan(pnlAccountItems, 5);
            pnlAccountItems.Controls.Add(tableLayoutPanel2);
            pnlAccountItems.Dock = DockStyle.Fill;
            pnlAccountItems.Location = new Point(3, 324);
            pnlAccountItems.Name = "pnlAccountItems";
            pnlAccountItems.Size = new Size(812, 244);
            pnlAccountItems.TabIndex = 51;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tableLayoutPanel2.Controls.Add(grpMoin, 0, 0);
            tableLayoutPanel2.Controls.Add(grpMoinDocument, 0, 1);
            tableLayoutPanel2.Controls.Add(grpAccountItem, 0, 3);
            tableLayoutPanel2.Controls.Add(grpMoinDocumentPardakhtani, 0, 2);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 4;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.Size = new Size(812, 244);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // grpMoin
            // 
            grpMoin.Controls.Add(tableLayoutPanel3);
            grpMoin.Dock = DockStyle.Fill;
            grpMoin.Location = new Point(3, 3);
            grpMoin.Name = "grpMoin";
            grpMoin.Size = new Size(806, 55);
            grpMoin.TabIndex = 52;
            grpMoin.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(ucMoin, 0, 0);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(3, 19);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.Size = new Size(800, 33);
            tableLayoutPanel3.TabIndex = 16;
            // 
            // ucMoin
            // 
            ucMoin.Changed = false;
            ucMoin.ChangedMoin = false;
            ucMoin.Dock = DockStyle.Fill;
            ucMoin.lblText = "";
            ucMoin.Location = new Point(3, 3);
            ucMoin.lstColumnsSize = new int[] { 145, 100, 50 };
            ucMoin.MyMoin = null;
            ucMoin.Name = "ucMoin";
            ucMoin.RightToLeft = RightToLeft.Yes;
            ucMoin.Size = new Size(794, 26);
            ucMoin.TabIndex = 16;
            ucMoin.txtText = "";
            // 
            // grpMoinDocument
            // 
            grpMoinDocument.Controls.Add(tableLayoutPanel4);
            grpMoinDocument.Dock = DockStyle.Fill;
            grpMoinDocument.Location = new Point(3, 64);
            grpMoinDocument.Name = "grpMoinDocument";
            grpMoinDocument.Size = new Size(806, 55);
            grpMoinDocument.TabIndex = 52;
            grpMoinDocument.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 1;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Controls.Add(ucMoinDocument, 0, 0);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point(3, 19);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel4.Size = new Size(800, 33);
            tableLayoutPanel4.TabIndex = 16;
            // 
            // ucMoinDocument
            // 
            ucMoinDocument.Changed = false;
            ucMoinDocument.ChangedMoin = false;
            ucMoinDocument.Dock = DockStyle.Fill;
            ucMoinDocument.lblText = "";
            ucMoinDocument.Location = new Point(3, 3);
            ucMoinDocument.lstColumnsSize = new int[] { 145, 100, 50 };
            ucMoinDocument.MyMoin = null;
            ucMoinDocument.Name = "ucMoinDocument";
            ucMoinDocument.RightToLeft = RightToLeft.Yes;
            ucMoinDocument.Size = new Size(794, 26);
            ucMoinDocument.TabIndex = 16;
            ucMoinDocument.txtText = "";
            ucMoinDocument.MoinChanged += new ucMoinProperty.delMoinChanged(ucMoin_MoinChanged);
            // 
            // grpAccountItem
            // 
            grpAccountItem.Controls.Add(tableLayoutPanel5);
            grpAccountItem.Dock = DockStyle.Fill;
            grpAccountItem.Location = new Point(3, 186);
            grpAccountItem.Name = "grpAccountItem";
            grpAccountItem.Size = new Size(806, 55);
            grpAccountItem.TabIndex = 52;
            grpAccountItem.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 1;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.Controls.Add(ucAccountItemProperty1, 0, 0);
            tableLayoutPanel5.Dock = DockStyle.Fill;
            tableLayoutPanel5.Location = new Point(3, 19);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 2;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel5.Size = new Size(800, 33);
            tableLayoutPanel5.TabIndex = 16;
            // 
            // ucAccountItemProperty1
            // 
            ucAccountItemProperty1.Dock = DockStyle.Fill;
            ucAccountItemProperty1.Location = new Point(4, 3);
            ucAccountItemProperty1.Margin = new Padding(4, 3, 4, 3);
            ucAccountItemProperty1.MyAccountItem = null;
            ucAccountItemProperty1.Name = "ucAccountItemProperty1";
            ucAccountItemProperty1.RightToLeft = RightToLeft.Yes;
            ucAccountItemProperty1.ShowGroupAccountItemDropdown = false;
            ucAccountItemProperty1.Size = new Size(792, 26);
            ucAccountItemProperty1.TabIndex = 9;
            // 
            // ucDropDownList1
            // 
            ucDropDownList1.BackColor = Color.Transparent;
            tableLayoutPanel1.SetColumnSpan(ucDropDownList1, 5);
            ucDropDownList1.Dock = DockStyle.Fill;
            ucDropDownList1.Location = new Point(3, 298);
            ucDropDownList1.Name = "ucDropDownList1";
            ucDropDownList1.Size = new Size(812, 20);
            ucDropDownList1.SubControl = "pnlAccountItems";
            ucDropDownList1.TabIndex = 50;
            // 
            // ucOP
            // 
            ucOP.AddBlankRow = false;
            ucOP.Changed = false;
            tableLayoutPanel1.SetColumnSpan(ucOP, 2);
            ucOP.Dock = DockStyle.Fill;
            ucOP.Location = new Point(402, 35);
            ucOP.lstColumnsSize = new int[] { 150 };
            ucOP.Margin = new Padding(4, 3, 4, 3);
            ucOP.Name = "ucOP";
            ucOP.RightToLeft = RightToLeft.Yes;
            ucOP.SaveSetting = true;
            ucOP.SelectedOrganization = null;
            ucOP.SelectedValue = null;
            ucOP.Size = new Size(412, 26);
            ucOP.TabIndex = 30;
            // 
            // txtAccountNumber
            // 
            txtAccountNumber.DisabledReplacePersianChar = false;
            txtAccountNumber.Dock = DockStyle.Fill;
            txtAccountNumber.HelpIndex = null;
            txtAccountNumber.Location = new Point(401, 99);
            txtAccountNumber.MaxLength = 50;
            txtAccountNumber.Multiline = true;
            txtAccountNumber.Name = "txtAccountNumber";
            txtAccountNumber.RightToLeft = RightToLeft.Yes;
            txtAccountNumber.Size = new Size(264, 26);
            txtAccountNumber.TabIndex = 3;
            txtAccountNumber.WaterMark = "";
            // 
            // cmbBank
            // 
            cmbBank.Dock = DockStyle.Fill;
            cmbBank.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBank.FormattingEnabled = true;
            cmbBank.Location = new Point(3, 35);
            cmbBank.Name = "cmbBank";
            cmbBank.DisplayMember = "Title";
            cmbBank.ValueMember = "ID";
            cmbBank.Size = new Size(264, 26);
            cmbBank.TabIndex = 20;
            // 
            // ucCode
            // 
            ucCode.Changed = false;
            tableLayoutPanel1.SetColumnSpan(ucCode, 2);
            ucCode.Dock = DockStyle.Fill;
            ucCode.Location = new Point(401, 3);
            ucCode.lstColumnsSize = new int[] { 150, 100, 70 };
            ucCode.Name = "ucCode";
            ucCode.RightToLeft = RightToLeft.Yes;
            ucCode.ShowDeleteButton = false;
            ucCode.ShowEditButton = false;
            ucCode.ShowOtherButton = false;
            ucCode.Size = new Size(414, 26);
            ucCode.TabIndex = 0;
            ucCode.txtText = "";
            // 
            // lblAccountType
            // 
            lblAccountType.Dock = DockStyle.Fill;
            lblAccountType.Location = new Point(671, 64);
            lblAccountType.Name = "lblAccountType";
            lblAccountType.Size = new Size(144, 32);
            lblAccountType.TabIndex = 5;
            lblAccountType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBank
            // 
            lblBank.Dock = DockStyle.Fill;
            lblBank.Location = new Point(273, 32);
            lblBank.Name = "lblBank";
            lblBank.Size = new Size(114, 32);
            lblBank.TabIndex = 1;
            lblBank.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblMojoodiAvalDore
            // 
            lblMojoodiAvalDore.Dock = DockStyle.Fill;
            lblMojoodiAvalDore.Enabled = false;
            lblMojoodiAvalDore.Location = new Point(671, 128);
            lblMojoodiAvalDore.Name = "lblMojoodiAvalDore";
            lblMojoodiAvalDore.Size = new Size(144, 32);
            lblMojoodiAvalDore.TabIndex = 5;
            lblMojoodiAvalDore.TextAlign = ContentAlignment.MiddleRight;
            lblMojoodiAvalDore.Visible = false;
            // 
            // cmbAccountType
            // 
            cmbAccountType.Dock = DockStyle.Fill;
            cmbAccountType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbAccountType.FormattingEnabled = true;
            cmbAccountType.Location = new Point(401, 67);
            cmbAccountType.Name = "cmbAccountType";
            cmbAccountType.DisplayMember = "Title";
            cmbAccountType.ValueMember = "ID";
            cmbAccountType.Size = new Size(264, 26);
            cmbAccountType.TabIndex = 20;
            // 
            // lblAccountNumber
            // 
            lblAccountNumber.Dock = DockStyle.Fill;
            lblAccountNumber.Location = new Point(671, 96);
            lblAccountNumber.Name = "lblAccountNumber";
            lblAccountNumber.Size = new Size(144, 32);
            lblAccountNumber.TabIndex = 5;
            lblAccountNumber.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblShebaNumber
            // 
            lblShebaNumber.Dock = DockStyle.Fill;
            lblShebaNumber.Location = new Point(273, 96);
            lblShebaNumber.Name = "lblShebaNumber";
            lblShebaNumber.Size = new Size(114, 32);
            lblShebaNumber.TabIndex = 5;
            lblShebaNumber.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtShebaNumber
            // 
            txtShebaNumber.DisabledReplacePersianChar = false;
            txtShebaNumber.Dock = DockStyle.Fill;
            txtShebaNumber.HelpIndex = null;
            txtShebaNumber.Location = new Point(3, 99);
            txtShebaNumber.MaxLength = 50;
            txtShebaNumber.Multiline = true;
            txtShebaNumber.Name = "txtShebaNumber";
            txtShebaNumber.RightToLeft = RightToLeft.Yes;
            txtShebaNumber.Size = new Size(264, 26);
            txtShebaNumber.TabIndex = 3;
            // 
            // txtMojoodiAvalDore
            // 
            txtMojoodiAvalDore.DisabledReplacePersianChar = false;
            txtMojoodiAvalDore.Dock = DockStyle.Fill;
            txtMojoodiAvalDore.Enabled = false;
            txtMojoodiAvalDore.HelpIndex = null;
            txtMojoodiAvalDore.Location = new Point(401, 131);
            txtMojoodiAvalDore.MaxLength = 20;
            txtMojoodiAvalDore.Multiline = true;
            txtMojoodiAvalDore.Name = "txtMojoodiAvalDore";
            txtMojoodiAvalDore.RightToLeft = RightToLeft.Yes;
            txtMojoodiAvalDore.Size = new Size(264, 26);
            txtMojoodiAvalDore.TabIndex = 3;
            txtMojoodiAvalDore.TextAlign = HorizontalAlignment.Right;
            txtMojoodiAvalDore.ValidationCheck = ValidationStates.Decimal;
            txtMojoodiAvalDore.Visible = false;
            txtMojoodiAvalDore.WaterMark = "";
            // 
            // lblDescription
            // 
            lblDescription.Dock = DockStyle.Fill;
            lblDescription.Location = new Point(671, 160);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new Size(144, 135);
            lblDescription.TabIndex = 5;
            lblDescription.TextAlign = ContentAlignment.TopRight;
            // 
            // lblTel
            // 
            lblTel.Dock = DockStyle.Fill;
            lblTel.Location = new Point(273, 128);
            lblTel.Name = "lblTel";
            lblTel.Size = new Size(114, 32);
            lblTel.TabIndex = 5;
            lblTel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtTel
            // 
            txtTel.DisabledReplacePersianChar = false;
            txtTel.Dock = DockStyle.Fill;
            txtTel.HelpIndex = null;
            txtTel.Location = new Point(3, 131);
            txtTel.MaxLength = 20;
            txtTel.Multiline = true;
            txtTel.Name = "txtTel";
            txtTel.RightToLeft = RightToLeft.Yes;
            txtTel.Size = new Size(264, 26);
            txtTel.TabIndex = 3;
            txtTel.WaterMark = "";
            // 
            // txtDescription
            // 
            tableLayoutPanel1.SetColumnSpan(txtDescription, 4);
            txtDescription.DisabledReplacePersianChar = false;
            txtDescription.Dock = DockStyle.Fill;
            txtDescription.HelpIndex = null;
            txtDescription.Location = new Point(3, 163);
            txtDescription.MaxLength = 500;
            txtDescription.Multiline = true;
            txtDescription.Name = "txtDescription";
            txtDescription.RightToLeft = RightToLeft.Yes;
            txtDescription.Size = new Size(662, 129);
            txtDescription.TabIndex = 3;
            txtDescription.WaterMark = "";
            // 
            // lblStatus
            // 
            lblStatus.Dock = DockStyle.Fill;
            lblStatus.ImageAlign = ContentAlignment.MiddleLeft;
            lblStatus.Location = new Point(273, 0);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(114, 32);
            lblStatus.TabIndex = 7;
            lblStatus.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbxStatus
            // 
            cbxStatus.BackColor = Color.FromArgb(235, 245, 255);
            cbxStatus.Checked = true;
            cbxStatus.CheckedVisibleControl = null;
            cbxStatus.CheckState = CheckState.Checked;
            cbxStatus.Dock = DockStyle.Left;
            cbxStatus.Location = new Point(177, 3);
            cbxStatus.Name = "cbxStatus";
            cbxStatus.Size = new Size(90, 26);
            cbxStatus.TabIndex = 1;
            cbxStatus.UseVisualStyleBackColor = false;
            // 
            // lblBranch
            // 
            lblBranch.Dock = DockStyle.Fill;
            lblBranch.Location = new Point(273, 64);
            lblBranch.Name = "lblBranch";
            lblBranch.Size = new Size(114, 32);
            lblBranch.TabIndex = 5;
            lblBranch.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbBranch
            // 
            cmbBranch.Dock = DockStyle.Fill;
            cmbBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBranch.FormattingEnabled = true;
            cmbBranch.Location = new Point(3, 67);
            cmbBranch.Name = "cmbBranch";
            cmbBranch.DisplayMember = "Title";
            cmbBranch.ValueMember = "ID";
            cmbBranch.Size = new Size(264, 26);
            cmbBranch.TabIndex = 20;
            // 
            // ucToolbar
            // 
            ucToolbar.Changed = false;
            ucToolbar.Dock = DockStyle.Bottom;
            ucToolbar.Location = new Point(0, 593);
            ucToolbar.Margin = new Padding(0);
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = RightToLeft.Yes;
            ucToolbar.Size = new Size(824, 34);
            ucToolbar.TabIndex = 44;
            // 
            // grpMoinDocumentPardakhtani
            // 
            grpMoinDocumentPardakhtani.Controls.Add(tableLayoutPanel6);
            grpMoinDocumentPardakhtani.Dock = DockStyle.Fill;
            grpMoinDocumentPardakhtani.Location = new Point(3, 125);
            grpMoinDocumentPardakhtani.Name = "grpMoinDocumentPardakhtani";
            grpMoinDocumentPardakhtani.Size = new Size(806, 55);
            grpMoinDocumentPardakhtani.TabIndex = 52;
            grpMoinDocumentPardakhtani.TabStop = false;
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.ColumnCount = 1;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel6.Controls.Add(ucMoinDocumentPardakhtani, 0, 0);
            tableLayoutPanel6.Dock = DockStyle.Fill;
            tableLayoutPanel6.Location = new Point(3, 19);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 2;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel6.Size = new Size(800, 33);
            tableLayoutPanel6.TabIndex = 16;
            // 
            // ucMoinDocumentPardakhtani
            // 
            ucMoinDocumentPardakhtani.Changed = false;
            ucMoinDocumentPardakhtani.ChangedMoin = false;
            ucMoinDocumentPardakhtani.Dock = DockStyle.Fill;
            ucMoinDocumentPardakhtani.lblText = "";
            ucMoinDocumentPardakhtani.Location = new Point(3, 3);
            ucMoinDocumentPardakhtani.lstColumnsSize = new int[] { 145, 100, 50 };
            ucMoinDocumentPardakhtani.MyMoin = null;
            ucMoinDocumentPardakhtani.Name = "ucMoinDocumentPardakhtani";
            ucMoinDocumentPardakhtani.RightToLeft = RightToLeft.Yes;
            ucMoinDocumentPardakhtani.Size = new Size(794, 26);
            ucMoinDocumentPardakhtani.TabIndex = 16;
            ucMoinDocumentPardakhtani.txtText = "";
            ucMoinDocumentPardakhtani.MoinChanged += new ucMoinProperty.delMoinChanged(ucMoin_MoinChanged);
            // 
            // frmBanksAdd
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(824, 627);
            Controls.Add(groupBox1);
            Controls.Add(ucToolbar);
            MinimumSize = new Size(840, 540);
            Name = "frmBanksAdd";
            Load += new EventHandler(frmBanksAdd_Load);
            Shown += new EventHandler(frmBanksAdd_Shown);
            KeyDown += new KeyEventHandler(frmBanksAdd_KeyDown);
            groupBox1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            pnlAccountItems.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            grpMoin.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            grpMoinDocument.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            grpAccountItem.ResumeLayout(false);
            tableLayoutPanel5.ResumeLayout(false);
            grpMoinDocumentPardakhtani.ResumeLayout(false);
            tableLayoutPanel6.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
