// The strings the tax line editors read as Resource.X; their resource file is missing. Members read the
// program's string resources by name (a missing entry reads as null, as in FarsiMessages).
namespace ALSARIA.Trade.BargehTax.OperationFolder
{
    internal static class Resource
    {
        private static string Get(string name) { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString(name, ALSARIA.Entity.FarsiMessages.Culture); }
        internal static string Add { get { return Get("Add"); } }
        internal static string Edit { get { return Get("Edit"); } }
        internal static string Bargeh_Setting_ErrorTaxPaymentType { get { return Get("Bargeh_Setting_ErrorTaxPaymentType"); } }
        internal static string Bargeh_Setting_ErrorSwitchTaxCode { get { return Get("Bargeh_Setting_ErrorSwitchTaxCode"); } }
        internal static string Bargeh_Setting_ErrorTaxValue { get { return Get("Bargeh_Setting_ErrorTaxValue"); } }
    }
}
