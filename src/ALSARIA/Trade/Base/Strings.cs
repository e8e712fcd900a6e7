// Resource strings of frmSerialAdd (the goods serial picker): read from the shared message resources; a missing entry reads as null.
namespace ALSARIA.Trade.Base
{
    internal static class Strings
    {
        internal static string AddMoslak => ALSARIA.Entity.FarsiMessages.GetLocalizedString(nameof(AddMoslak));
        internal static string EditMoslak => ALSARIA.Entity.FarsiMessages.GetLocalizedString(nameof(EditMoslak));
        internal static string EnterMoslak => ALSARIA.Entity.FarsiMessages.GetLocalizedString(nameof(EnterMoslak));
    }
}
