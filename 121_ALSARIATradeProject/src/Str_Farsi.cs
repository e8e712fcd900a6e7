// The message texts 121 frmDeductionProjectAdd names (Str_Farsi, which exists nowhere), read through FarsiMessages like 003 Strings.cs.
namespace ALSARIA.Trade.Project
{
    internal static class Str_Farsi
    {
        internal static string W1176 => ALSARIA.Entity.FarsiMessages.GetLocalizedString(nameof(W1176));
        internal static string W1242 => ALSARIA.Entity.FarsiMessages.GetLocalizedString(nameof(W1242));
        internal static string W1436 => ALSARIA.Entity.FarsiMessages.GetLocalizedString(nameof(W1436));
        internal static string W1476 => ALSARIA.Entity.FarsiMessages.GetLocalizedString(nameof(W1476));
    }
}
