// The online invoice form's resource class (frmOnlineInvoiceAdd reads it as lang), whose .resx is missing:
// each member reads the program's string resources by name (a missing entry reads as null, as in FarsiMessages).
namespace ALSARIA.PaymentGateway
{
    /// <summary>
    /// Each member is a read-only property that looks its text up again on every read and keeps
    /// nothing between reads, so a change in the loaded resources shows at the next read.
    /// </summary>
    internal static class lang
    {
        /// <summary>
        /// The key here is a string literal equal to the member's own name, as in most members
        /// below, so renaming a member does not change which entry it reads.
        /// </summary>
        public static string frmOnlineInvoiceAdd_OKButtonClick_DeleteActionTypeOut { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("frmOnlineInvoiceAdd_OKButtonClick_DeleteActionTypeOut"); } }
        public static string res_Bill_View { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("res_Bill_View"); } }
        /// <summary>
        /// This member and its Select and Deselect forms read three separate entries, and nothing
        /// ties them together beyond their names.
        /// </summary>
        public static string res_Gatewys { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("res_Gatewys"); } }
        public static string res_Gatewys_Deselect { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("res_Gatewys_Deselect"); } }
        public static string res_Gatewys_Select { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("res_Gatewys_Select"); } }
        public static string res_GenerateURLActingAsGate_Link { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("res_GenerateURLActingAsGate_Link"); } }
        public static string res_Invoicing_Gateway_Edit { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("res_Invoicing_Gateway_Edit"); } }
        public static string res_Invoicing_Gateway_View { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("res_Invoicing_Gateway_View"); } }
        public static string res_MobileNumberMustBeEntered { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("res_MobileNumberMustBeEntered"); } }
        public static string res_OnlineInvoiceAdd_OkMessage { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("res_OnlineInvoiceAdd_OkMessage"); } }
        public static string res_OnlineInvoiceID { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("res_OnlineInvoiceID"); } }
        public static string res_OnlineInvoice_New { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("res_OnlineInvoice_New"); } }
        public static string res_PayUnlimited { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("res_PayUnlimited"); } }
        public static string res_PaymentSourceMustBeSelected { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("res_PaymentSourceMustBeSelected"); } }
        /// <summary>
        /// The key read here differs from the member's name, so searching the resources for the
        /// member name will not find this text; only the string passed decides the entry.
        /// </summary>
        public static string res_PleaseProvideAmount { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("MablaghVaredNashode"); } }
        public static string res_PleaseProvideDescription { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("res_PleaseProvideDescription"); } }
        public static string res_PleaseSelectBarcode { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("res_PleaseSelectBarcode"); } }
        public static string res_SmsLineMustBeSelected { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("res_SmsLineMustBeSelected"); } }
        /// <summary>
        /// Like res_PleaseProvideAmount, this member reads a key that is not its own name, so the
        /// name and the key can each change without affecting the other.
        /// </summary>
        public static string res_formGuideBoat_StatusMustBeSelected { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("StatusCchoodeBashad"); } }
    }
}
