// Written from its callers frmBillingNoVoucher(.Designer) (another version), which name GridNames, AccountingMessages and
// ContractVoucherMessages and no file holds them: the grid headers and messages of the contract no-voucher lists.
namespace ALSARIA.Finance.ContractVoucher
{
    /// <summary>Grid column headers.</summary>
    public static class GridNames
    {
        public const string SelectedFarsi = "انتخاب";
        public const string DateFarsi = "تاریخ";
        public const string ShomarehHesabFarsi = "شماره صورت حساب";
        public const string MablaghBedehkarFarsi = "مبلغ بدهکار";
        public const string MablaghBestankarFarsi = "مبلغ بستانکار";
        public const string CodeSazmanFarsi = "کد سازمان";
        public const string NameSazmanFarsi = "نام سازمان";
    }

    /// <summary>Accounting messages; the texts frmBillCostNoVoucher gives for the same checks.</summary>
    public static class AccountingMessages
    {
        public const string SelectYear = "سال مالی مورد نظر را انتخاب کنید.";
        public const string SelectOrganization = "سازمان مورد نظر را انتخاب کنید.";
    }

    /// <summary>Contract voucher messages; the texts frmDeductionContractNoVoucher gives (ALSARIA.Entity.Consts) for the same checks.</summary>
    public static class ContractVoucherMessages
    {
        public const string NotAnyItemFoundToWork = ALSARIA.Entity.Consts.درخواستی_برای_ساخت_سند_یافت_نشد;
        public const string NotAnyItemSelected = ALSARIA.Entity.Consts.لطفا_سند_یا_اسناد_مورد_نظر_خود_را_جهت_صدور_انتخاب_نمایید;
    }
}
