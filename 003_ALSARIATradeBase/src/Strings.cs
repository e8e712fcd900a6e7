// Resource strings of frmSerialAdd (the goods serial picker): read from the shared message resources; a missing entry reads as null.
namespace ALSARIA.Trade.Base
{
    internal static class Strings
    {
        static string Get(string name) => ALSARIA.Entity.FarsiMessages.ResourceManager.GetString(name, ALSARIA.Entity.FarsiMessages.Culture);

        internal static string AddMoslak => Get(nameof(AddMoslak));
        internal static string EditMoslak => Get(nameof(EditMoslak));
        internal static string EnterMoslak => Get(nameof(EnterMoslak));
    }
}
