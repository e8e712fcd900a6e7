// Texts of frmBanksAdd (its Properties.Resources, whose .resx is not in the tree): each reads the program's string
// resources by its name (a missing entry reads as empty).
using ALSARIA.Resource;

namespace ALSARIA.Common.Banks.Properties
{
    /// <summary>
    /// Each property reads the resource whose key is the same string as the property's name.
    /// Renaming a property does not change the literal key it reads, so the two must be kept in
    /// step with the resource entries by hand.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// This key starts with frmBankAdd rather than frmBanksAdd, and the resource entry must be
        /// spelled the same way for it to be found.
        /// </summary>
        internal static string frmBankAdd_CheckFormFields_لطفا_واحد_مالی_مورد_نظر_را_انتخاب_کنید { get { return ResourceText.Get("frmBankAdd_CheckFormFields_لطفا_واحد_مالی_مورد_نظر_را_انتخاب_کنید"); } }
        /// <summary>
        /// No text is kept in this class: each access calls ResourceText.Get again.
        /// </summary>
        internal static string frmBanksAdd_CheckFormFields_اطلاعات_تفصیل_معتبر_نمی_باشد { get { return ResourceText.Get("frmBanksAdd_CheckFormFields_اطلاعات_تفصیل_معتبر_نمی_باشد"); } }
        internal static string frmBanksAdd_CheckFormFields_لطفا_بانک_مورد_نظر_را_انتخاب_کنید { get { return ResourceText.Get("frmBanksAdd_CheckFormFields_لطفا_بانک_مورد_نظر_را_انتخاب_کنید"); } }
        internal static string frmBanksAdd_CheckFormFields_لطفا_شعبه_حساب_مورد_نظر_را_انتخاب_کنید { get { return ResourceText.Get("frmBanksAdd_CheckFormFields_لطفا_شعبه_حساب_مورد_نظر_را_انتخاب_کنید"); } }
        internal static string frmBanksAdd_CheckFormFields_لطفا_شماره_حساب_مورد_نظر_را_وارد_کنید { get { return ResourceText.Get("frmBanksAdd_CheckFormFields_لطفا_شماره_حساب_مورد_نظر_را_وارد_کنید"); } }
        internal static string frmBanksAdd_CheckFormFields_لطفا_نوع_حساب_مورد_نظر_را_انتخاب_کنید { get { return ResourceText.Get("frmBanksAdd_CheckFormFields_لطفا_نوع_حساب_مورد_نظر_را_انتخاب_کنید"); } }
        internal static string frmBanksAdd_Text_جزئیات_حساب { get { return ResourceText.Get("frmBanksAdd_Text_جزئیات_حساب"); } }
        internal static string frmBanksAdd_Text_فرم_ثبت_حساب { get { return ResourceText.Get("frmBanksAdd_Text_فرم_ثبت_حساب"); } }
        /// <summary>
        /// The btnEnter_Click keys, like the others, pass the exact property name as the key, so
        /// any change to a key's wording has to be made in both places.
        /// </summary>
        internal static string frmBanksAdd_btnEnter_Click_آیا_قصد_دارید_حساب_معین_مربوط_به_این_حساب_را_ایجاد_نمایید { get { return ResourceText.Get("frmBanksAdd_btnEnter_Click_آیا_قصد_دارید_حساب_معین_مربوط_به_این_حساب_را_ایجاد_نمایید"); } }
        internal static string frmBanksAdd_btnEnter_Click_آیا_ماندت_حساب_معین_مربوط_به_این_حساب_را_نیز_تغییر_می_دهید { get { return ResourceText.Get("frmBanksAdd_btnEnter_Click_آیا_ماندت_حساب_معین_مربوط_به_این_حساب_را_نیز_تغییر_می_دهید"); } }
        internal static string frmBanksAdd_btnEnter_Click_ایجاد_از_بخش_حساب_های_بانکی { get { return ResourceText.Get("frmBanksAdd_btnEnter_Click_ایجاد_از_بخش_حساب_های_بانکی"); } }
        internal static string frmBanksAdd_btnEnter_Click_ایحاد_حساب_معین_با_موفقیت_انجام_گردید { get { return ResourceText.Get("frmBanksAdd_btnEnter_Click_ایحاد_حساب_معین_با_موفقیت_انجام_گردید"); } }
        internal static string frmBanksAdd_btnEnter_Click_تغییر_و_ویرایش_حساب_معین_با_موفقیت_انجام_گردید { get { return ResourceText.Get("frmBanksAdd_btnEnter_Click_تغییر_و_ویرایش_حساب_معین_با_موفقیت_انجام_گردید"); } }
    }
}
