// The Domain list of a contract's status that 078 frmContractView lists and colours by (Contract.Dom_ID_Status):
// the status list of the contract's matter (MatterStatusType), whose EndOfProgress row marks a finished contract.
namespace ALSARIA.Enums
{
    public static class FixedDomains
    {
        public const int Dom_ID_ContractStatus = 1001;

        public enum Dom_ID_ContractStatus_Enum { End = 1004 }
    }
}
