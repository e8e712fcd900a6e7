/*
 * Marks a billing as Draft, 2059, or Approved, 2060.
 */
namespace ALSARIA.Enums
{
    public enum BillingStatusType { Draft = 2059, Approved = 2060 }
}
