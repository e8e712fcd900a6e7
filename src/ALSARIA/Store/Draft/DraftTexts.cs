// Names, keys and texts the deduction draft list (frmDeductionDraft) names (CDefault, CMessage): keys and
// control/column names are the ones the toolbar and grid take; texts read the program's string resources by
// name (a missing entry reads as null; a message then shows its subject alone).
using ALSARIA.Entity;

namespace ALSARIA.Store.Draft
{
    internal static class CDefault
    {
        public const string btnRefresh = "F5";
        public const string btnCreateReceptionKala = "F2";
        public const string btnCreateReceptionKalaName = "btnCreateReceptionKala";
        public const string Title = "Title";
        public static string btnCreateReceptionKalaLable => FarsiMessages.GetLocalizedString("btnCreateReceptionKalaLable");
        public static string FinanceCycle => FarsiMessages.GetLocalizedString("FinanceCycle");
        public static string Organization => FarsiMessages.GetLocalizedString("Organization");
        public static string Anbar => FarsiMessages.GetLocalizedString("Anbar");
        public static string Good => FarsiMessages.GetLocalizedString("Kala");
        public static string Goods => FarsiMessages.GetLocalizedString("Goods");
        public static string CheckedList => FarsiMessages.GetLocalizedString("CheckedList");
    }

    internal static class CMessage
    {
        public static string ValueNotValid(string subject) => Format("ValueNotValid", subject);
        public static string NoItemInDocument(string subject) => Format("NoItemInDocument", subject);
        public static string NoItemChecked(string subject) => Format("NoItemChecked", subject);

        static string Format(string name, string subject) => string.Format(FarsiMessages.GetLocalizedString(name) ?? "{0}", subject);
    }
}
