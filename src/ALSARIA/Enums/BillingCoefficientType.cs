/*
 * Says whether a billing coefficient is an Increase, 2051, or a Decrease, 2052.
 */
namespace ALSARIA.Enums
{
    public enum BillingCoefficientType { Increase = 2051, Decrease = 2052 }
}
