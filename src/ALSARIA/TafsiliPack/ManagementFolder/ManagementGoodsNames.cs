// Names frmManagementAccountGoodsInsert (goods balances carried into the next year) reads that no file holds, written
// from that caller: the nature and status of a carried balance (KalaDarAnbar), stored as frmManagementAccountTafsiliInsert
// stores a carried detail-account balance (NatureOfRemind.AccountTransfer) and with the status KalaDarAnbarBll gives a
// balance (100, normal); its permission keys (GetPermissionKey: the operation's name); the accept button's caption
// (read from the shared message resources; a missing entry reads as null); the shortcuts of another version's key
// table, as the framework's shortcuts; and the hidden strings of ALSARIA.Static.ResourceManager (they decode nothing).
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.TafsiliPack.ManagementFolder
{
    internal enum Nature { Deptor = NatureOfRemind.AccountTransfer }

    internal enum Status { PlanCode = VaziatBargeh.Normal }

    internal enum Key { Edit, Retrieve }

    internal enum Texts { GroohKala, Selected }

    internal static class Shortcut
    {
        internal const System.Windows.Forms.Shortcut CtrlF5 = System.Windows.Forms.Shortcut.CtrlF5;
        internal const System.Windows.Forms.Shortcut Empty = System.Windows.Forms.Shortcut.None;
    }

    internal static class MessageBoxText
    {
        internal static string AcceptOperation => FarsiMessages.GetLocalizedString(nameof(AcceptOperation));
    }

    public partial class frmManagementAccountGoodsInsert
    {
        /// <summary>The name of the permission (AmaliateSystem row) that gates the toolbar button of this key.</summary>
        string GetPermissionKey(Key key)
        {
            return key.ToString();
        }
    }
}

namespace ALSARIA.Static
{
    /// <summary>Hidden-string table of 069 frmManagementAccountGoodsInsert (its table is not in the tree): decodes nothing; the texts go to controls, so it gives empty text.</summary>
    internal static class ResourceManager
    {
        internal static string GetString(int id)
        {
            return string.Empty;
        }
    }
}
