// The resource class R (report messages) that 125 FrmProfitCost reads and no file holds (its .resx is missing).
// Members read the program's string resources by name (a missing entry reads as null, as in FarsiMessages).
namespace ALSARIA.Resource
{
    public static partial class R
    {
        public static string M_Please_Select { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("M_Please_Select"); } }
        public static string Financial_ProtocolBook { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("FinanceCycle"); } }
        public static string NaN { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("NaN"); } }
    }
}
