// Column names, captions and messages FrmSupportResponseView (053, another version) reads and no file holds: column
// names are the names of the grid's columns; captions and messages read the program's string resources by name
// (a missing entry reads as empty).
using ALSARIA.Enums;

namespace ALSARIA.Support
{
    /// <summary>
    /// Each constant's value is its own identifier text through nameof, so ID is "ID". Grid lookups
    /// match these strings against column names, so renaming a constant renames the column it
    /// seeks.
    /// </summary>
    internal static class ConstDtColumn
    {
        internal static class SupportItem
        {
            public const string ID = nameof(ID);
            public const string Response = nameof(Response);
            public const string Action = nameof(Action);
            /// <summary>
            /// The value is exactly "Commnet", and FinalCommnet likewise. Correcting the spelling
            /// here would also change the column name that is matched.
            /// </summary>
            public const string Commnet = nameof(Commnet);
            public const string CreateDate = nameof(CreateDate);
            public const string DaysRemained = nameof(DaysRemained);
            public const string FinalCommnet = nameof(FinalCommnet);
            public const string Status = nameof(Status);
            public const string UserName = nameof(UserName);
        }

        /// <summary>
        /// This nested class shares its name with the last part of the enclosing namespace. Inside
        /// ConstDtColumn, the simple name Support refers to this class, not to the namespace.
        /// </summary>
        internal static class Support
        {
            public const string FinalDate = nameof(FinalDate);
            public const string FinalNum = nameof(FinalNum);
        }
    }

    /// <summary>
    /// These cannot be const, because each read calls ResourceText.Get at run time; a fresh lookup
    /// happens on every access.
    /// </summary>
    internal static class ConstFarsiColumnName
    {
        internal static class ReserveItem
        {
            public static string Action { get { return ALSARIA.Resource.ResourceText.Get("Action"); } }
            public static string Comment { get { return ALSARIA.Resource.ResourceText.Get("Comment"); } }
            public static string DaysRemained { get { return ALSARIA.Resource.ResourceText.Get("DaysRemained"); } }
            public static string MadeByName { get { return ALSARIA.Resource.ResourceText.Get("MadeByName"); } }
            public static string Response { get { return ALSARIA.Resource.ResourceText.Get("Response"); } }
            public static string State { get { return ALSARIA.Resource.ResourceText.Get("State"); } }
            public static string StateDate { get { return ALSARIA.Resource.ResourceText.Get("StateDate"); } }
        }

        internal static class Support
        {
            public static string FinalDate { get { return ALSARIA.Resource.ResourceText.Get("FinalDate"); } }
            public static string SupportFinalNum { get { return ALSARIA.Resource.ResourceText.Get("SupportFinalNum"); } }
        }

        internal static class Employer
        {
            public static string FinalComment { get { return ALSARIA.Resource.ResourceText.Get("FinalComment"); } }
        }
    }

    /// <summary>
    /// TextActions and CaptionActions are looked up by key on every read, in the same way as the
    /// captions above.
    /// </summary>
    internal static class ConstFarsiMessage
    {
        internal static class MessageInformation
        {
            public static string TextActions { get { return ALSARIA.Resource.ResourceText.Get("TextActions"); } }
            public static string CaptionActions { get { return ALSARIA.Resource.ResourceText.Get("CaptionActions"); } }
        }
    }

    /// <summary>
    /// A const of enum type is allowed, so ColumnAlign.Center is a compile-time alias of
    /// AlignType.Center and can be used wherever that value is expected.
    /// </summary>
    internal static class ColumnAlign
    {
        public const AlignType Center = AlignType.Center;
    }
}
