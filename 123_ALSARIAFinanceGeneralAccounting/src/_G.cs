// _G: the hidden strings of the voucher group screens (frmVoucherFinalizeGroup); a lookup class of hidden
// strings that no file holds: each member returns the default value (nothing decoded).
namespace ALSARIA.Finance.GeneralAccounting
{
    internal static class _G
    {
        internal static string Null_Text { get { return default; } }
        internal static string VoucherFinalizeGroup_Done { get { return default; } }
        internal static string VoucherFinalizeGroup_Error { get { return default; } }
        internal static string VoucherFinalizeGroup_From { get { return default; } }
        internal static string VoucherFinalizeGroup_StampDocumentNotPremi { get { return default; } }
        internal static string frmFinalizeVoucher_NoRecordFound { get { return default; } }
        internal static string frmVoucherFinalizeGroup_StampRequst { get { return default; } }
    }
}
