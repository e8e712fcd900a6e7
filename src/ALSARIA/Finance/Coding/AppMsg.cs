// The messages the coding screens read as AppMsg.X; their resource file is missing. Members read the
// program's string resources by name (a missing entry reads as null, as in FarsiMessages).
namespace ALSARIA.Finance.Coding
{
    internal static class AppMsg
    {
        internal static string FinanceCodingFormDefaultOperationErrorCauseHasVoucherExists { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("FinanceCodingFormDefaultOperationErrorCauseHasVoucherExists"); } }
    }
}
