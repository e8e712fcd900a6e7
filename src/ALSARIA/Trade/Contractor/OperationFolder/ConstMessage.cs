// Messages of the contract screens (frmContractFinished), read through the resource lookup.
namespace ALSARIA.Trade.Contractor.OperationFolder
{
    public static class ConstMessage
    {
        public static string NotSelected_Contract { get { return ALSARIA.Resource.ResourceText.Get("NotSelected_Contract"); } }
        public static string NotValid_AcceptanceDate { get { return ALSARIA.Resource.ResourceText.Get("NotValid_AcceptanceDate"); } }
    }
}
