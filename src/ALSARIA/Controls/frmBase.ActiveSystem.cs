// Written for ALSARIA from its callers: the screens' own check of an active system (licence), as
// `if (IsActiveSystem(SystemsType.X))`; it asks SystemActivationBll (the licence's systems that the
// logged-in user carries) without throwing.
using ALSARIA.Authentication_BLL;
using ALSARIA.Enums;

namespace ALSARIA.Controls
{
    public partial class frmBase
    {
        public bool IsActiveSystem(SystemsType system)
        {
            using (var cnn = GetCnn())
            {
                return new SystemActivationBll(CurrentUser).IsActiveSystem(system, false, cnn);
            }
        }
    }
}
