// The markers a voucher template's query carries (الگوی سند): the source-record id list and the
// user parameters, as frmSanadSettings (065) fills them; written from VoucherSettingBll (134).
// The progress captions are left empty (no texts of our own): the progress shows the codes alone.
namespace ALSARIA.Finance.VoucherTemplate_BLL
{
    public static class Syntax
    {
        /// <summary>Stands in the template query for the ids of the chosen source records.</summary>
        public const string StartCondition = "[?LSanadID]";
        /// <summary>Joins the ids that replace StartCondition.</summary>
        public const string AndCondition = ",";
        public const string StartUserParam = "[?";
        public const string EndUserParam = "]";

        public const string VoucherItem = "";
        public const string Account = "";
        public const string RunInSanad = "";
        public const string InsertVoucherItem = "";
        public const string ComplateLoad = "";
    }
}
