// The message and field-name resources the post list names and no file declares (their .resx is
// missing): the messages read their texts from FarsiMessages; the post code is the list's ID field.
using ALSARIA.Entity;

namespace ALSARIA.Resources
{
    internal static class Messages
    {
        internal static string BaseDataNull { get { return FarsiMessages.ResourceManager.GetString("BaseDataNull"); } }
        internal static string RefreshAfterRegister { get { return FarsiMessages.ResourceManager.GetString("RefreshAfterRegister"); } }
        internal static string SureToDelete { get { return FarsiMessages.ResourceManager.GetString("ConfirmDelete"); } }
        internal static string ERROR_INVALID_DATE { get { return FarsiMessages.ResourceManager.GetString("TarikhEshtebahAst"); } }
        internal static string ERROR_INVALID_TIME { get { return FarsiMessages.ResourceManager.GetString("ERROR_INVALID_TIME"); } }
    }

    internal static class Fields
    {
        internal static string PostCode { get { return "ID"; } }
    }
}
