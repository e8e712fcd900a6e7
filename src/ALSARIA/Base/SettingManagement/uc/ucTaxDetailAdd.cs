/*
 * Keeps the panel's checkboxes in step with stored settings rows. On Load, each checkbox is looked
 * up by its control Name together with a fixed form name and setting group, and its Checked state
 * is set from the stored text; a checkbox with no stored row keeps the state it already had.
 * SaveSettings writes every checkbox back as a Setting row carrying the current user's ID, the
 * same form name and group, and its Checked value as text. Every checkbox's CheckedChanged event
 * goes to one handler that sets the inherited Changed flag.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Utility;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace ALSARIA.Base.SettingManagement.uc
{
    public partial class ucTaxDetailAdd : ALSARIA.Controls.ucBase
    {
        /// <summary>
        /// Part of the lookup key shared by SaveSettings and Load; both pass this same value, so a
        /// row saved under it is the one Load asks for again.
        /// </summary>
        private readonly string formName = "TaxDetailAdd";
        /// <summary>
        /// Second half of that shared key, written as Gorooh on save and passed as the group on
        /// every lookup.
        /// </summary>
        private readonly string settingGorooh = "TaxDetail";


        /// <summary>
        /// Builds the designer layout only; stored values are applied later in the Load handler, so
        /// reading Checked straight after construction gives the designer's state, not the user's.
        /// </summary>
        public ucTaxDetailAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// اعمال تنظیمات مربوط به این فرم
        /// </summary>
        /// <returns></returns>
        public override bool SaveSettings()
        {
            var _settingstatic = new SettingStatic();
            // One context is opened for all rows and disposed when the block ends; each
            // SaveSetting call is handed this context instead of opening its own.
            using (var _context = GetDb())
            {
                // Each row's Name is the checkbox's control Name, which Load uses to find it
                // again, so renaming a checkbox in the designer changes its key. The value is
                // bool.ToString(), so a checked box is stored as "True" and an unchecked one as
                // "False".
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkInitialRegistrationDeadline.Name, Gorooh = settingGorooh, Value = chkInitialRegistrationDeadline.Checked.ToString() }, _context);
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkAutoSuggestInvoiceItem.Name, Gorooh = settingGorooh, Value = chkAutoSuggestInvoiceItem.Checked.ToString() }, _context);
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkPencilTipAccounting.Name, Gorooh = settingGorooh, Value = chkPencilTipAccounting.Checked.ToString() }, _context);
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkDuplicateAccountNumber.Name, Gorooh = settingGorooh, Value = chkDuplicateAccountNumber.Checked.ToString() }, _context);
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkDebitCreditAccounts.Name, Gorooh = settingGorooh, Value = chkDebitCreditAccounts.Checked.ToString() }, _context);
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkShowSubItemDetails.Name, Gorooh = settingGorooh, Value = chkShowSubItemDetails.Checked.ToString() }, _context);
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkGroupByFollowUpAccounts.Name, Gorooh = settingGorooh, Value = chkGroupByFollowUpAccounts.Checked.ToString() }, _context);
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkGroupRightToLeft.Name, Gorooh = settingGorooh, Value = chkGroupRightToLeft.Checked.ToString() }, _context);
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkShowFollowUpMarker.Name, Gorooh = settingGorooh, Value = chkShowFollowUpMarker.Checked.ToString() }, _context);
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkShowDebitCredit.Name, Gorooh = settingGorooh, Value = chkShowDebitCredit.Checked.ToString() }, _context);
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkShowCodeBesideDetail.Name, Gorooh = settingGorooh, Value = chkShowCodeBesideDetail.Checked.ToString() }, _context);
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkCreateDetailRules.Name, Gorooh = settingGorooh, Value = chkCreateDetailRules.Checked.ToString() }, _context);
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkEditDetailRules.Name, Gorooh = settingGorooh, Value = chkEditDetailRules.Checked.ToString() }, _context);
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkDeleteDetailRules.Name, Gorooh = settingGorooh, Value = chkDeleteDetailRules.Checked.ToString() }, _context);
                // Edit is written before create here, while Load reads them in the same order;
                // order has no effect on which row gets which value, since every call carries its
                // own Name.
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkEditDetailAccountRules.Name, Gorooh = settingGorooh, Value = chkEditDetailAccountRules.Checked.ToString() }, _context);
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkCreateDetailAccountRules.Name, Gorooh = settingGorooh, Value = chkCreateDetailAccountRules.Checked.ToString() }, _context);
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkDeleteDetailAccountRules.Name, Gorooh = settingGorooh, Value = chkDeleteDetailAccountRules.Checked.ToString() }, _context);
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkResetDefaultDetail.Name, Gorooh = settingGorooh, Value = chkResetDefaultDetail.Checked.ToString() }, _context);
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkCreateOrUpdateDefaults.Name, Gorooh = settingGorooh, Value = chkCreateOrUpdateDefaults.Checked.ToString() }, _context);
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkTwoDigitDetailSelection.Name, Gorooh = settingGorooh, Value = chkTwoDigitDetailSelection.Checked.ToString() }, _context);
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkOpenDefaultDetailFirst.Name, Gorooh = settingGorooh, Value = chkOpenDefaultDetailFirst.Checked.ToString() }, _context);
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkDetectDetailDescription.Name, Gorooh = settingGorooh, Value = chkDetectDetailDescription.Checked.ToString() }, _context);
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkDetectItemDescription.Name, Gorooh = settingGorooh, Value = chkDetectItemDescription.Checked.ToString() }, _context);
                // The three follow-up description boxes come last; a checkbox added in the
                // designer needs a line both here and in Load, or its value is either never stored
                // or never restored.
                _settingstatic.SaveSetting(new Setting { Kar_ID = CurrentUser.ID, FormName = formName, Name = chkDetectHeaderDescription.Name, Gorooh = settingGorooh, Value = chkDetectHeaderDescription.Checked.ToString() }, _context);

            }
            // Returns true on every path that reaches the end; an exception thrown by GetDb or
            // SaveSetting leaves the method instead of producing false.
            return true;
        }

        /// <summary>
        /// بارگیری تنظیمات مربوط به این فرم
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucTaxDetailAdd_Load(object sender, EventArgs e)
        {

            ALSARIA.Common_BLL.HesabhayeTafsiliBll _hesabhayeTafsiliBLL = new HesabhayeTafsiliBll(Static.UserStatic.CurrentUser);
            SettingStatic _settingstatic = new SettingStatic();
            // Load reads the same set of keys through its own context, disposed when this block
            // ends.
            using (HesabdariDBDataContext _context = GetDb())
            {
                // The lookup key is the control Name, formName and settingGorooh, matching what
                // SaveSettings writes; no user ID is passed here, so which user's row comes back
                // is left to GetUserSetting.
                Setting _setting = _settingstatic.GetUserSetting(chkInitialRegistrationDeadline.Name, formName, settingGorooh, _context);
                // A missing row leaves the checkbox as it is, so a user with nothing saved yet
                // sees the designer's state.
                if (_setting != null)
                {
                    // Assigning Checked raises CheckedChanged when the value actually changes, so
                    // a stored "True" on an unchecked box runs setting_CheckedChanged and sets
                    // Changed during Load; a stored "False" on an unchecked box raises nothing.
                    chkInitialRegistrationDeadline.Checked = _setting.Value.ToBool();
                }
                // Every block below repeats the same read: fetch by Name, skip when the result is
                // null, convert the stored text with ToBool and assign it.
                _setting = _settingstatic.GetUserSetting(chkAutoSuggestInvoiceItem.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkAutoSuggestInvoiceItem.Checked = _setting.Value.ToBool();
                }
                _setting = _settingstatic.GetUserSetting(chkPencilTipAccounting.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkPencilTipAccounting.Checked = _setting.Value.ToBool();
                }
                _setting = _settingstatic.GetUserSetting(chkDuplicateAccountNumber.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkDuplicateAccountNumber.Checked = _setting.Value.ToBool();
                }
                _setting = _settingstatic.GetUserSetting(chkDebitCreditAccounts.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkDebitCreditAccounts.Checked = _setting.Value.ToBool();
                }
                _setting = _settingstatic.GetUserSetting(chkShowSubItemDetails.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkShowSubItemDetails.Checked = _setting.Value.ToBool();
                }
                _setting = _settingstatic.GetUserSetting(chkGroupByFollowUpAccounts.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkGroupByFollowUpAccounts.Checked = _setting.Value.ToBool();
                }
                _setting = _settingstatic.GetUserSetting(chkGroupRightToLeft.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkGroupRightToLeft.Checked = _setting.Value.ToBool();
                }
                _setting = _settingstatic.GetUserSetting(chkShowFollowUpMarker.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkShowFollowUpMarker.Checked = _setting.Value.ToBool();
                }
                _setting = _settingstatic.GetUserSetting(chkShowDebitCredit.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkShowDebitCredit.Checked = _setting.Value.ToBool();
                }
                _setting = _settingstatic.GetUserSetting(chkShowCodeBesideDetail.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkShowCodeBesideDetail.Checked = _setting.Value.ToBool();
                }
                _setting = _settingstatic.GetUserSetting(chkCreateDetailRules.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkCreateDetailRules.Checked = _setting.Value.ToBool();
                }
                _setting = _settingstatic.GetUserSetting(chkEditDetailRules.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkEditDetailRules.Checked = _setting.Value.ToBool();
                }
                _setting = _settingstatic.GetUserSetting(chkDeleteDetailRules.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkDeleteDetailRules.Checked = _setting.Value.ToBool();
                }
                // The two rules groups are read in the same order SaveSettings writes them, edit
                // before create, which keeps the two lists easy to compare line by line.
                _setting = _settingstatic.GetUserSetting(chkEditDetailAccountRules.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkEditDetailAccountRules.Checked = _setting.Value.ToBool();
                }
                _setting = _settingstatic.GetUserSetting(chkCreateDetailAccountRules.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkCreateDetailAccountRules.Checked = _setting.Value.ToBool();
                }
                _setting = _settingstatic.GetUserSetting(chkDeleteDetailAccountRules.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkDeleteDetailAccountRules.Checked = _setting.Value.ToBool();
                }
                _setting = _settingstatic.GetUserSetting(chkResetDefaultDetail.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkResetDefaultDetail.Checked = _setting.Value.ToBool();
                }
                _setting = _settingstatic.GetUserSetting(chkCreateOrUpdateDefaults.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkCreateOrUpdateDefaults.Checked = _setting.Value.ToBool();
                }
                _setting = _settingstatic.GetUserSetting(chkTwoDigitDetailSelection.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkTwoDigitDetailSelection.Checked = _setting.Value.ToBool();
                }
                _setting = _settingstatic.GetUserSetting(chkOpenDefaultDetailFirst.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkOpenDefaultDetailFirst.Checked = _setting.Value.ToBool();
                }
                // These three belong to the follow-up accounts group, placed in the last filled
                // row of the main layout, and are read in the same order they are saved.
                _setting = _settingstatic.GetUserSetting(chkDetectDetailDescription.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkDetectDetailDescription.Checked = _setting.Value.ToBool();
                }
                _setting = _settingstatic.GetUserSetting(chkDetectItemDescription.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkDetectItemDescription.Checked = _setting.Value.ToBool();
                }
                _setting = _settingstatic.GetUserSetting(chkDetectHeaderDescription.Name, formName, settingGorooh, _context);
                if (_setting != null)
                {
                    chkDetectHeaderDescription.Checked = _setting.Value.ToBool();
                }

            }
        }

        /// <summary>
        /// Wired to every checkbox in the designer, so it also runs during Load whenever a restored
        /// value differs from the box's current state.
        /// </summary>
        private void setting_CheckedChanged(object sender, EventArgs e)
        {
            // Only sets the flag and never clears it; nothing is written to the database until
            // SaveSettings runs.
            this.Changed = true;
        }
    }
}
