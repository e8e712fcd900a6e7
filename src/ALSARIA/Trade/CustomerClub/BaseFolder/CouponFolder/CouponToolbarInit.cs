// frmPurchaseCouponAdd calls the toolbar's Init with the parameter names (changedMode, HelpId) of another version
// of ucToolbarProperty; this hands that call on to Init(listButton, hasLeft, title).
using System.Collections.Generic;
using ALSARIA.UserControls;

namespace ALSARIA.Trade.CustomerClub.BaseFolder.CouponFolder
{
    internal static class CouponToolbarInit
    {
        public static void Init(this ucToolbarProperty toolbar, List<ToolbarButton> listButton, bool changedMode, string HelpId)
        {
            toolbar.Init(listButton, changedMode, HelpId);
        }
    }
}
