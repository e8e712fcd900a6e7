/*
 * Marks a billing as Temporary, 2055, or Definite, 2056.
 */
namespace ALSARIA.Enums
{
    public enum BillingType { Temporary = 2055, Definite = 2056 }
}
