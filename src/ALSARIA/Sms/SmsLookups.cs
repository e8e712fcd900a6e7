// The message resources and hidden-string lookups the SMS forms name and no file declares. The resources' resx
// is missing: each reads its text from FarsiMessages. The hidden-string lookup decodes nothing (null).
using ALSARIA.Entity;

namespace ALSARIA.Sms
{
    /// <summary>
    /// Each property looks up its key in FarsiMessages.ResourceManager on every read, so the text
    /// follows the UI culture at the time of the call. A key with no entry yields null, which
    /// becomes empty text when callers concatenate it.
    /// </summary>
    internal static class DicAndMessage
    {
        /// <summary>
        /// The property name and the key differ in several places; this one reads ListIsEmpty.
        /// Changing a key changes only the text shown, not the name callers use.
        /// </summary>
        internal static string IDS_MessageListCantBeEmpty { get { return FarsiMessages.ResourceManager.GetString("ListIsEmpty"); } }
        internal static string IDS_MessageNotSelectSmsServiceCompany { get { return FarsiMessages.ResourceManager.GetString("IDS_MessageNotSelectSmsServiceCompany"); } }
        /// <summary>
        /// Uses the same SabtShod key as LNG.ElementSavedSuccessfuly, so both show the same text.
        /// </summary>
        internal static string IDS_MessageSavedSuccessfull { get { return FarsiMessages.ResourceManager.GetString("SabtShod"); } }
        internal static string IDS_MessageSendMessageKind { get { return FarsiMessages.ResourceManager.GetString("IDS_MessageSendMessageKind"); } }
        internal static string IDS_MessageSendOrNot { get { return FarsiMessages.ResourceManager.GetString("IDS_MessageSendOrNot"); } }
        /// <summary>
        /// Uses the same key as LNG.TextMessageBodyMandatory.
        /// </summary>
        internal static string IDS_MessageSmsTextIsnull { get { return FarsiMessages.ResourceManager.GetString("HesabdariVaziateHesabErr2"); } }
        /// <summary>
        /// The IDS_Message_ properties pass their own names as keys, so they find text only if
        /// FarsiMessages has entries with exactly those names.
        /// </summary>
        internal static string IDS_Message_02_26_21_26_11_52 { get { return FarsiMessages.ResourceManager.GetString("IDS_Message_02_26_21_26_11_52"); } }
        internal static string IDS_Message_07_39_20_17_11_52 { get { return FarsiMessages.ResourceManager.GetString("IDS_Message_07_39_20_17_11_52"); } }
        internal static string IDS_Message_15_21_11_17_11_52 { get { return FarsiMessages.ResourceManager.GetString("IDS_Message_15_21_11_17_11_52"); } }
        internal static string IDS_Message_15_21_11_17_11_53 { get { return FarsiMessages.ResourceManager.GetString("IDS_Message_15_21_11_17_11_53"); } }
        internal static string IDS_Message_15_21_11_17_11_54 { get { return FarsiMessages.ResourceManager.GetString("IDS_Message_15_21_11_17_11_54"); } }
    }
    internal static class FarsiLanguageString
    {
        internal static string DeleteMessage { get { return FarsiMessages.ResourceManager.GetString("DeleteMessage"); } }
    }
    internal static class LNG
    {
        internal static string BtnAddNew { get { return FarsiMessages.ResourceManager.GetString("Add"); } }
        internal static string BtnEdit { get { return FarsiMessages.ResourceManager.GetString("Edit"); } }
        internal static string ConfirmAfterInputBarcode { get { return FarsiMessages.ResourceManager.GetString("YesNoMessage_MessageSureOperation"); } }
        internal static string ElementSavedSuccessfuly { get { return FarsiMessages.ResourceManager.GetString("SabtShod"); } }
        internal static string ErrorInGettingCharge { get { return FarsiMessages.ResourceManager.GetString("ErrorInGettingCharge"); } }
        internal static string ExecutionMethod { get { return FarsiMessages.ResourceManager.GetString("res_SmsLineMustBeSelected"); } }
        /// <summary>
        /// Uses the same TarikhEshtebahAst key that PishFactorForooshBll reports for a non-positive
        /// date.
        /// </summary>
        internal static string ReceiptDateIsNotValid { get { return FarsiMessages.ResourceManager.GetString("TarikhEshtebahAst"); } }
        internal static string ReceiverMandatory { get { return FarsiMessages.ResourceManager.GetString("RecieverNumberRequired"); } }
        internal static string RemainingChargeOfService { get { return FarsiMessages.ResourceManager.GetString("RemainingChargeOfService"); } }
        internal static string SmsAddGroupInputMobileList { get { return FarsiMessages.ResourceManager.GetString("res_MobileNumberMustBeEntered"); } }
        internal static string TextMessageBodyMandatory { get { return FarsiMessages.ResourceManager.GetString("HesabdariVaziateHesabErr2"); } }
    }
    internal static class ResourceHelper
    {
        internal static string fill_your_input_requierment_tarikh { get { return FarsiMessages.ResourceManager.GetString("TarikhCchoodeBashad"); } }
    }
    internal static class StringResources
    {
        internal static string Are_you_sure_you_want_to_delete { get { return FarsiMessages.ResourceManager.GetString("ConfirmDelete"); } }
    }

    internal static class SmsFormExtensions
    {
        /// <summary>The value as an int, or defaultValue when it is missing or not a number.</summary>
        public static int ToInt(this object value, int defaultValue)
        {
            // Parses value.ToString(), so a boxed 7 or "7" gives 7, while "7.5", "" or null give
            // defaultValue. int.TryParse accepts spaces before or after the number.
            int result;
            return value != null && int.TryParse(value.ToString(), out result) ? result : defaultValue;
        }

        /// <summary>A copy of the object (its public properties).</summary>
        public static T Clone<T>(this T value) where T : new()
        {
            // The new() constraint means a type with no public parameterless constructor is
            // rejected at compile time.
            return ALSARIA.Utility.Clones.CloneNew(value);
        }
    }
}

namespace ResourceStrings
{
    internal static class SmsStrings
    {
        /// <summary>
        /// The id is ignored. Callers that concatenate the result get empty text, and callers that
        /// call a member on it get a NullReferenceException.
        /// </summary>
        internal static string Get(int id) { return default; }
    }
}
