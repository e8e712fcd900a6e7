// Written for ALSARIA from its callers: the key names forms give ToolbarButton.Shortcut
// (ToolbarButton.ToKeys reads them).
namespace ALSARIA.UserControls
{
    public static class Shortcuts
    {
        public const string F2 = "F2";
        public const string F3 = "F3";
        public const string F5 = "F5";
        public const string F8 = "F8";
        public const string Esc = "Esc";
        public const string Delete = "Del";
        public const string CtrlP = "Ctrl+P";
        public const string none = "";
        public const string shotrefresh = "F8";
        public const string shotCancel = "Esc";
    }
}
