// The strings the tax line editors read as Resource.X; their resource file is missing. Members read the
// program's string resources by name (a missing entry reads as null, as in FarsiMessages).
namespace ALSARIA.Trade.BargehTax.OperationFolder
{
    internal static class Resource
    {
        internal static string Add { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Add"); } }
        internal static string Edit { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Edit"); } }
        internal static string Bargeh_Setting_ErrorTaxPaymentType { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Bargeh_Setting_ErrorTaxPaymentType"); } }
        internal static string Bargeh_Setting_ErrorSwitchTaxCode { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Bargeh_Setting_ErrorSwitchTaxCode"); } }
        internal static string Bargeh_Setting_ErrorTaxValue { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Bargeh_Setting_ErrorTaxValue"); } }
    }
}
