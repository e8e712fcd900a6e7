// The online invoice form's resource class (frmOnlineInvoiceAdd reads it as lang), whose .resx is missing:
// each member reads the program's string resources by name (a missing entry reads as null, as in FarsiMessages).
namespace ALSARIA.PaymentGateway
{
    internal static class lang
    {
        static string Get(string name) { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString(name, ALSARIA.Entity.FarsiMessages.Culture); }
        public static string frmOnlineInvoiceAdd_OKButtonClick_DeleteActionTypeOut { get { return Get("frmOnlineInvoiceAdd_OKButtonClick_DeleteActionTypeOut"); } }
        public static string res_Bill_View { get { return Get("res_Bill_View"); } }
        public static string res_Gatewys { get { return Get("res_Gatewys"); } }
        public static string res_Gatewys_Deselect { get { return Get("res_Gatewys_Deselect"); } }
        public static string res_Gatewys_Select { get { return Get("res_Gatewys_Select"); } }
        public static string res_GenerateURLActingAsGate_Link { get { return Get("res_GenerateURLActingAsGate_Link"); } }
        public static string res_Invoicing_Gateway_Edit { get { return Get("res_Invoicing_Gateway_Edit"); } }
        public static string res_Invoicing_Gateway_View { get { return Get("res_Invoicing_Gateway_View"); } }
        public static string res_MobileNumberMustBeEntered { get { return Get("res_MobileNumberMustBeEntered"); } }
        public static string res_OnlineInvoiceAdd_OkMessage { get { return Get("res_OnlineInvoiceAdd_OkMessage"); } }
        public static string res_OnlineInvoiceID { get { return Get("res_OnlineInvoiceID"); } }
        public static string res_OnlineInvoice_New { get { return Get("res_OnlineInvoice_New"); } }
        public static string res_PayUnlimited { get { return Get("res_PayUnlimited"); } }
        public static string res_PaymentSourceMustBeSelected { get { return Get("res_PaymentSourceMustBeSelected"); } }
        public static string res_PleaseProvideAmount { get { return Get("res_PleaseProvideAmount"); } }
        public static string res_PleaseProvideDescription { get { return Get("res_PleaseProvideDescription"); } }
        public static string res_PleaseSelectBarcode { get { return Get("res_PleaseSelectBarcode"); } }
        public static string res_SmsLineMustBeSelected { get { return Get("res_SmsLineMustBeSelected"); } }
        public static string res_formGuideBoat_StatusMustBeSelected { get { return Get("res_formGuideBoat_StatusMustBeSelected"); } }
    }
}
