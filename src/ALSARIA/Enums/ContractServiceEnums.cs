// The service kind of a contract item that 078 frmContractItemAdd saves in ContractItem.Dom_ID_Service:
// a party's service (Tafsili), goods paid for the contract, or a clause text (the Domain rows of ContractItemServiceType).
namespace ALSARIA.Enums
{
    public enum ContractService
    {
        Talabkari = 817,
        Bedehkari = 818,
        Bandi = 2057
    }
}

namespace ALSARIA.Enums
{
    /// <summary>The row kind 078 frmContractItemAdd saves in ContractItem.Dom_ID_RowType: an item row (ContractItemRowType.Item).</summary>
    public enum TransactionRowType
    {
        Rowkalayi = 1007
    }
}
