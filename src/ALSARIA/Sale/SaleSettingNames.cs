// The setting names the sale invoice reads (frmFactorForooshAdd.ReadMySetting and btnCode_Click), which no file held:
// each constant is the setting's own name, as the form stores and reads it by name and group.
namespace ALSARIA.Sale
{
    public static class Tags
    {
        public const string AddFileDriveToFactor = nameof(AddFileDriveToFactor);
        public const string CallTransferAutoSanad = nameof(CallTransferAutoSanad);
        public const string CallTransferDescription = nameof(CallTransferDescription);
        public const string CallTransferToBank = nameof(CallTransferToBank);
        public const string CallTransferToOtherCash = nameof(CallTransferToOtherCash);
        public const string CarTradePelakNo = nameof(CarTradePelakNo);
        public const string CarTradeShasiNo = nameof(CarTradeShasiNo);
        public const string ConfigFactorForoosh = nameof(ConfigFactorForoosh);
        public const string EprojectAllowZeroCoordinate = nameof(EprojectAllowZeroCoordinate);
        public const string EprojectId = nameof(EprojectId);
        public const string EprojectPass = nameof(EprojectPass);
        public const string EprojectTime = nameof(EprojectTime);
        public const string EprojectUserName = nameof(EprojectUserName);
        public const string ProjectCarTrade = nameof(ProjectCarTrade);
        public const string ProjectDana = nameof(ProjectDana);
        public const string ProjectDanaPrint = nameof(ProjectDanaPrint);
        public const string ProjectDaraMadde = nameof(ProjectDaraMadde);
        public const string ProjectDaraMaddeAuto = nameof(ProjectDaraMaddeAuto);
        public const string ProjectManage = nameof(ProjectManage);
        public const string ProjectManageUsers = nameof(ProjectManageUsers);
        public const string ProjectNEGIN = nameof(ProjectNEGIN);
        public const string ProjectPlomp = nameof(ProjectPlomp);
        public const string ProjectTolid = nameof(ProjectTolid);
        public const string SaleAutoCalcIncomeOutcome = nameof(SaleAutoCalcIncomeOutcome);
        public const string SaleAutoCalcVaznBarAsaseDaftareKol = nameof(SaleAutoCalcVaznBarAsaseDaftareKol);
        public const string SaleCheckCredit = nameof(SaleCheckCredit);
        public const string SaleFontSize = nameof(SaleFontSize);
        public const string SaleMasraf = nameof(SaleMasraf);
        public const string SaleShowGoodsImage = nameof(SaleShowGoodsImage);
        public const string ShowGoodsSanadNofreeProperty = nameof(ShowGoodsSanadNofreeProperty);
        public const string TakhfifAutoNerkh = nameof(TakhfifAutoNerkh);
        public const string TakhsisKhaleKharidExitToGood = nameof(TakhsisKhaleKharidExitToGood);
        public const string WorkflowEmp = nameof(WorkflowEmp);
        public const string grpalert = nameof(grpalert);
        public const string grpcalc = nameof(grpcalc);
        public const string hamkaransms = nameof(hamkaransms);
    }

    /// <summary>The sale settings group.</summary>
    public static class ConstSetting
    {
        public const string SaleSetting = nameof(SaleSetting);
    }

    /// <summary>The names of the sale settings group.</summary>
    public static class ConstSettingParam
    {
        public const string EnableCheckMojoodi = nameof(EnableCheckMojoodi);
    }
}

// Hidden-string lookup that frmFactorForooshAdd.Events.cs calls (its table is not in the tree): it decodes nothing and
// returns empty text, as the value goes to a grid column name and a title.
namespace ResourceStrings
{
    internal static class SaleInvoiceStrings
    {
        public static string Get(int id) { return string.Empty; }
    }
}
