// The message texts 121 frmDeductionProjectAdd names (Str_Farsi, which exists nowhere), read through FarsiMessages like 003 Strings.cs.
namespace ALSARIA.Trade.Project
{
    internal static class Str_Farsi
    {
        internal static string W1176 => ALSARIA.Entity.FarsiMessages.GetLocalizedString("SelectFinance_Cycle");
        internal static string W1242 => ALSARIA.Entity.FarsiMessages.GetLocalizedString("SelectOrganization");
        internal static string W1436 => ALSARIA.Entity.FarsiMessages.GetLocalizedString("TarikhEshtebahAst");
        internal static string W1476 => ALSARIA.Entity.FarsiMessages.GetLocalizedString("TarikhBaMohitFasalMofayerAst");
    }
}
