// The message resources and hidden-string lookups the SMS forms name and no file declares: their
// tables/resx are missing, so each decodes nothing and reads as null (the default of string).
namespace ALSARIA.Sms
{
    internal static class DicAndMessage
    {
        internal static string IDS_MessageListCantBeEmpty { get { return default; } }
        internal static string IDS_MessageNotSelectSmsServiceCompany { get { return default; } }
        internal static string IDS_MessageSavedSuccessfull { get { return default; } }
        internal static string IDS_MessageSendMessageKind { get { return default; } }
        internal static string IDS_MessageSendOrNot { get { return default; } }
        internal static string IDS_MessageSmsTextIsnull { get { return default; } }
        internal static string IDS_Message_02_26_21_26_11_52 { get { return default; } }
        internal static string IDS_Message_07_39_20_17_11_52 { get { return default; } }
        internal static string IDS_Message_15_21_11_17_11_52 { get { return default; } }
        internal static string IDS_Message_15_21_11_17_11_53 { get { return default; } }
        internal static string IDS_Message_15_21_11_17_11_54 { get { return default; } }
    }
    internal static class FarsiLanguageString
    {
        internal static string DeleteMessage { get { return default; } }
    }
    internal static class LNG
    {
        internal static string BtnAddNew { get { return default; } }
        internal static string BtnEdit { get { return default; } }
        internal static string ConfirmAfterInputBarcode { get { return default; } }
        internal static string ElementSavedSuccessfuly { get { return default; } }
        internal static string ErrorInGettingCharge { get { return default; } }
        internal static string ExecutionMethod { get { return default; } }
        internal static string ReceiptDateIsNotValid { get { return default; } }
        internal static string ReceiverMandatory { get { return default; } }
        internal static string RemainingChargeOfService { get { return default; } }
        internal static string SmsAddGroupInputMobileList { get { return default; } }
        internal static string TextMessageBodyMandatory { get { return default; } }
    }
    internal static class ResourceHelper
    {
        internal static string fill_your_input_requierment_tarikh { get { return default; } }
    }
    internal static class StringResources
    {
        internal static string Are_you_sure_you_want_to_delete { get { return default; } }
    }

    internal static class SmsFormExtensions
    {
        /// <summary>The value as an int, or defaultValue when it is missing or not a number.</summary>
        public static int ToInt(this object value, int defaultValue)
        {
            int result;
            return value != null && int.TryParse(value.ToString(), out result) ? result : defaultValue;
        }

        /// <summary>A copy of the object (its public properties).</summary>
        public static T Clone<T>(this T value) where T : new()
        {
            return ALSARIA.Utility.Clones.CloneNew(value);
        }
    }
}

internal static class alPaB38D358h4ueXPd
{
    internal static class U3ZfmfSFYY2iQd8odZ
    {
        internal static string ruqA2WdxNK(int id) { return default; }
    }
}
