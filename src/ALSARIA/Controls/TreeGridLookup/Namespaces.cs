// Namespaces that 151 FrmCloseFinance_CycleMovaghat names in a using directive and no file declares
// (it uses no type of them).
namespace ALSARIA.Controls.TreeGridLookup { }

namespace ALSARIA.Finance.ManagementAccounting
{
    /// <summary>
    /// Names of the grid columns the electronic-office list reads (frmVoucherElectronicOfficeView):
    /// TableCode is the column of the row's table id.
    /// </summary>
    internal static class AdditionalFieldsPropertyName
    {
        public const string TableCode = "ID";
    }
}
