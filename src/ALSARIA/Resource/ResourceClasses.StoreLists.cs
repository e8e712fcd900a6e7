// Resource texts the store receipt/draft lists (116 frmTrustedGoodsReception, frmTransferStoreReception; 130 frmSaleDraft)
// read: each reads the program's string resources by name (a missing entry reads as null, as in FarsiMessages).
using ALSARIA.Entity;

namespace ALSARIA.Resource
{
    public static partial class Messages
    {
        public static string ConvertToExportInvoice { get { return FarsiMessages.GetLocalizedString("ConvertToExportInvoice"); } }
    }

    public static class Strings
    {
        public static string Add { get { return FarsiMessages.GetLocalizedString("Add"); } }
        public static string Kala { get { return FarsiMessages.GetLocalizedString("Kala"); } }
    }

    public static class SFData
    {
        public static string Title { get { return FarsiMessages.GetLocalizedString("Title"); } }
    }
}
