/*
 * Declares one billing property row kind, ContractCoefficient, with code 2067.
 */
namespace ALSARIA.Enums
{
    public enum BillingPropertyRowType { ContractCoefficient = 2067 }
}
