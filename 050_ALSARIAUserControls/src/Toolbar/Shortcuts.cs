// Written for ALSARIA from its callers: the key names forms give ToolbarButton.Shortcut
// (ToolbarButton.ToKeys reads them).
namespace ALSARIA.UserControls
{
    public static class Shortcuts
    {
        public const string F2 = "F2";
        public const string Esc = "Esc";
        public const string shotrefresh = "F8";
        public const string shotCancel = "Esc";
    }
}
