// Hidden-string lookup the carwash receipt printer and settings form (App.ReceiptPrinting) call (its table is not
// in the tree): it decodes nothing and returns empty text, as frmCarwashConfig hands it to its controls and its
// resource reader, which refuse a null.
namespace ResourceStrings
{
    internal static class CarwashStrings
    {
        public static string Get(int id) { return string.Empty; }
    }
}
