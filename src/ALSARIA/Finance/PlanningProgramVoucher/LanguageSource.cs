// The messages frmAdditionProjectNoVoucher reads as LanguageSource.X; their resource file is missing. Members read
// the program's string resources by name (a missing entry reads as null, as in FarsiMessages).
namespace ALSARIA.Finance.PlanningProgramVoucher
{
    internal static class LanguageSource
    {
        internal static string CyclePleaseSelect { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("SelectFinance_Cycle"); } }
        internal static string Organization_please_select { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("SelectOrganization"); } }
        internal static string Error_No_Item_Selected { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Error_No_Item_Selected"); } }
    }
}
