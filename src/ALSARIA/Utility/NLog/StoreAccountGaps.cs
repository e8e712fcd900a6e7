// Namespaces the store accounting forms name in a using and no file declares (nothing of them is used).
namespace ALSARIA.Utility.NLog { }
namespace ALSARIA.Controls.WaitingForms { }

namespace ALSARIA.Store.Account
{
    using System.Windows.Forms;

    /// <summary>The save and exit keys of the store accounting dialogs (hidden lookup; its strings stay undecoded).</summary>
    internal static class ShoronInfo
    {
        internal static class INFO
        {
            internal static string _01 { get { return default; } }
            internal static string _02 { get { return default; } }
        }
    }

    /// <summary>Toolbar keys of the store accounting dialogs: save F2, cancel Esc (as the dialogs' KeyDown handlers).</summary>
    internal static class IShortCut
    {
        internal static readonly Keys Save = Keys.F2;
        internal static readonly Keys Cancel = Keys.Escape;
    }
}
