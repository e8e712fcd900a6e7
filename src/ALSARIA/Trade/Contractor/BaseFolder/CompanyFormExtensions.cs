// The company form (frmCompanyAdd) calls the property dropdown's Init with the kind only; 050's
// ucOtherPropertyDropdown.Init also takes addBlankRow: the same without a blank row.
using ALSARIA.Enums;

namespace ALSARIA.Trade.Contractor.BaseFolder
{
    internal static class CompanyFormExtensions
    {
        public static void Init(this ALSARIA.UserControls.ucOtherPropertyDropdown dropdown, NoeRadifProperties noe)
            => dropdown.Init(noe, false);
    }
}
