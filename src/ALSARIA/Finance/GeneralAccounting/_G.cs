// _G: the resource strings of the voucher group screens (frmVoucherFinalizeGroup), which no file holds: each
// reads its text from FarsiMessages; Null_Text is the empty text.
using ALSARIA.Entity;

namespace ALSARIA.Finance.GeneralAccounting
{
    internal static class _G
    {
        internal static string Null_Text { get { return default; } }
        internal static string VoucherFinalizeGroup_Done { get { return FarsiMessages.ResourceManager.GetString("VoucherFinalizeGroup_Done"); } }
        internal static string VoucherFinalizeGroup_Error { get { return FarsiMessages.ResourceManager.GetString("VoucherFinalizeGroup_Error"); } }
        internal static string VoucherFinalizeGroup_From { get { return FarsiMessages.ResourceManager.GetString("VoucherFinalizeGroup_From"); } }
        internal static string VoucherFinalizeGroup_StampDocumentNotPremi { get { return FarsiMessages.ResourceManager.GetString("VoucherFinalizeGroup_StampDocumentNotPremi"); } }
        internal static string frmFinalizeVoucher_NoRecordFound { get { return FarsiMessages.ResourceManager.GetString("HichsanadiDKhrdidkardeidExist"); } }
        internal static string frmVoucherFinalizeGroup_StampRequst { get { return FarsiMessages.ResourceManager.GetString("frmVoucherFinalizeGroup_StampRequst"); } }
    }
}
