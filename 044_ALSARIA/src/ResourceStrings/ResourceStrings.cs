// Hidden-string lookup the carwash receipt printer (App.ReceiptPrinting) calls (its table is not in
// the tree): it decodes nothing and returns the default value of the type the callers need.
namespace ResourceStrings
{
    internal static class ResourceStrings
    {
        public static string PiuMgnTqy1(int id) { return default; }
    }
}
