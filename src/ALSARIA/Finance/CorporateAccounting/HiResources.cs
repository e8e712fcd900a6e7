// The resource class of messages the temporary year close (FrmCloseFinance_CycleMovaghat) reads; its .resx
// is missing. Members read the program's string resources by name (a missing entry reads as null).
namespace ALSARIA.Finance.CorporateAccounting
{
    internal static class HiResources
    {
        internal static string FinanceYearClosed { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("FinanYearIsClose"); } }
        internal static string GeneralValidationErrorNeedMali { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("SelectFinance_Cycle"); } }
        internal static string GeneralValidationErrorNeedSazman { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("SelectOrganization"); } }
        internal static string GeneralValidationErrorNeedYearIfterKhateemeh { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("GeneralValidationErrorNeedYearIfterKhateemeh"); } }
        internal static string GeneralValidationErrorYearAfterNeed { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("GeneralValidationErrorYearAfterNeed"); } }
    }
}
