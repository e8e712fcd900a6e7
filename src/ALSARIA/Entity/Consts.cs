// Written from its caller 114 frmDeductionContractNoVoucher (another version), which names ALSARIA.Entity.Consts and no file holds it:
// grid column names (the names of the view model's properties the columns show) and texts named by their own words.
namespace ALSARIA.Entity
{
    /// <summary>Grid column names and message texts as constants.</summary>
    public static class Consts
    {
        // Column names: the properties of the no-voucher view models (DeductionContractNoVoucherModelView);
        // the model of this version holds no row number, unit name or total, so those columns stay empty.
        public const string Selected = "Selected";
        public const string Row = "Row";
        public const string NumberOfTypeVoucher = "Code";
        public const string Tarikh_Shamsi = "Tarikh";
        public const string OrganizationName = "OrganizationName";
        public const string JameKolString = "JameKolString";

        // Column headers.
        public const string انتخاب = "انتخاب";
        public const string ردیف_ = "ردیف";
        public const string شماره_ = "شماره";
        public const string تاریخ = "تاریخ";
        public const string واحد_ = "واحد";
        public const string جمع_سند = "جمع سند";

        // Messages.
        public const string لطفا_دوره_مالی_را_انتخاب_نمایید = "لطفا دوره مالی را انتخاب نمایید";
        public const string لطفا_مبناء_را_انتخاب_نمایید = "لطفا مبناء را انتخاب نمایید";
        public const string درخواستی_برای_ساخت_سند_یافت_نشد = "درخواستی برای ساخت سند یافت نشد";
        public const string لطفا_سند_یا_اسناد_مورد_نظر_خود_را_جهت_صدور_انتخاب_نمایید = "لطفا سند یا اسناد مورد نظر خود را جهت صدور انتخاب نمایید";
    }
}
