// Captions and messages of the user audit screens (144 frmEditSaleAuditReport, frmDeleteSaleAuditReport,
// frmWorkflowMatter), 084 frmEmploymentTypeView and 075 FrmGozareshTimeCardPerseneli that no file holds; read
// by name from the program's string resources (a missing entry reads as null).
namespace ALSARIA.Resource
{
    public static partial class Captions
    {
        /// <summary>
        /// Each getter calls FarsiMessages.GetLocalizedString on every read. These classes keep no
        /// copy of the text.
        /// </summary>
        public static string Operation { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Operation"); } }
        public static string FollowCode { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("FollowCode"); } }
        public static string Log { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Log"); } }
        public static string Action { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Action"); } }
    }

    /// <summary>
    /// PublicCaption is not partial, unlike Captions and Messages, so another file cannot add
    /// members to it.
    /// </summary>
    public static class PublicCaption
    {
        /// <summary>
        /// RadifAuto reads the key "Radif", not its own name, so the property name and the resource
        /// key differ here.
        /// </summary>
        public static string RadifAuto { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Radif"); } }
        /// <summary>
        /// Inside PublicCaption the simple name DateTime resolves to this string property, so
        /// System.DateTime needs its full name there.
        /// </summary>
        public static string DateTime { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("DateTime"); } }
    }

    /// <summary>
    /// fa is also non-partial, and its members read through the same lookup as the classes above.
    /// </summary>
    public static class fa
    {
        public static string Column { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Column"); } }
        public static string Name { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Name"); } }
    }

    public static partial class Messages
    {
        public static string NoBillFound { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("NoBillFound"); } }
        /// <summary>
        /// Reads the key "ConfirmDelete", the same key that SharedStrings.MessageBox_Delete_Confirm
        /// and ALSARIA.Resources.Messages.SureToDelete read through a different lookup call.
        /// </summary>
        public static string MsgAreYouSureForDelete { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("ConfirmDelete"); } }
        public static string Erorr_KodTafsiliIsNull { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Erorr_KodTafsiliIsNull"); } }
        public static string Erorr_TarikhAzIsNull { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Erorr_TarikhAzIsNull"); } }
        public static string Erorr_TarikhElaIsNull { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Erorr_TarikhElaIsNull"); } }
    }
}
