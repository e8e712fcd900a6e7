// The messages the coding screens read as AppMsg.X; their resource file is missing. Members read the
// program's string resources by name (a missing entry reads as null, as in FarsiMessages).
namespace ALSARIA.Finance.Coding
{
    internal static class AppMsg
    {
        private static string Get(string name) { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString(name, ALSARIA.Entity.FarsiMessages.Culture); }
        internal static string FinanceCodingFormDefaultOperationErrorCauseHasVoucherExists { get { return Get("FinanceCodingFormDefaultOperationErrorCauseHasVoucherExists"); } }
    }
}
