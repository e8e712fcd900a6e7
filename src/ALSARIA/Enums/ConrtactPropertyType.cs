/*
 * Names the contract property kinds DynamicFields, ContractCoefficient and AccountItemCode2.
 */
namespace ALSARIA.Enums
{
    public enum ConrtactPropertyType { DynamicFields = 940, ContractCoefficient = 2065, AccountItemCode2 = 2078 }
}
