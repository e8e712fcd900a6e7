// Written for ALSARIA from its callers: a screen's own check of one operation right, as
// `if (!HasPermission(F_VOUCHER_DOCUMENT.Delete))` (123 voucher group forms); it asks MahdoodiatBll.IsAllowed
// (admin, or the user's own/role restriction row allowing the operation id).
using System;
using ALSARIA.Authentication_BLL;

namespace ALSARIA.Controls
{
    public partial class frmBase
    {
        public bool HasPermission(Enum amaliat)
        {
            using (var cnn = GetCnn())
            {
                return new MahdoodiatBll(CurrentUser).IsAllowed(Convert.ToInt32(amaliat), cnn);
            }
        }
    }
}
