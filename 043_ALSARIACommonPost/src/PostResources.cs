// The message and field-name resources the post list names and no file declares (their .resx is
// missing: an empty resource set, every entry reads as null).
namespace ALSARIA.Resources
{
    internal static class Messages
    {
        internal static string BaseDataNull { get { return default; } }
        internal static string RefreshAfterRegister { get { return default; } }
        internal static string SureToDelete { get { return default; } }
        internal static string ERROR_INVALID_DATE { get { return default; } }
        internal static string ERROR_INVALID_TIME { get { return default; } }
    }

    internal static class Fields
    {
        internal static string PostCode { get { return default; } }
    }
}
