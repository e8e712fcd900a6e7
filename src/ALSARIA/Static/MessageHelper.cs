// The numbered message lookup (MessageHelper.Message("125")) that 144 frmUserAuditFlowReport reads for its titles and keys;
// its catalogue exists nowhere, so, like the program's other hidden lookups, it decodes nothing and returns the default.
namespace ALSARIA.Static
{
    public static class MessageHelper
    {
        public static string Message(string key)
        {
            return default(string);
        }
    }
}
