// The form calls Types' conversions (extension methods of object) as plain names, which
// `using static ALSARIA.Utility.Types` does not bring in for extension methods: they hand on here.
using ALSARIA.Utility;

namespace ALSARIA.Treasury.DaryaftForms
{
    public partial class frmVajheNaghdDaryaftAdd
    {
        private static int ToInt(object value) => value.ToInt();
        private static long ToLong(object value) => value.ToLong();
        private static bool ToBool(object value) => value.ToBool();
    }
}
