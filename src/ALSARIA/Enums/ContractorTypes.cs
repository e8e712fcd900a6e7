/*
 * Marks a contractor as Real, 862, or Legal, 863.
 */
namespace ALSARIA.Enums
{
    public enum ContractorTypes { Real = 862, Legal = 863 }
}
