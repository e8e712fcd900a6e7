// The key names the sale dialogs (frmCostItemAddRow) give ToolbarButton.Shortcut as Shortcut.X; no file holds
// the class (ToolbarButton.ToKeys reads the names).
namespace ALSARIA.Sale
{
    internal static class Shortcut
    {
        internal const string F2 = "F2";
        internal const string Escape = "Esc";
    }
}
