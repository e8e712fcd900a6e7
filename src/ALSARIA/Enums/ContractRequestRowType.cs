/*
 * Declares one contract request row kind, ContractRequest, with code 1499.
 */
namespace ALSARIA.Enums
{
    public enum ContractRequestRowType { ContractRequest = 1499 }
}
