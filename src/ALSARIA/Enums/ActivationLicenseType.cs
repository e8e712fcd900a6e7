/*
 * Gives the activation states of a license, each with a fixed code from 1308 to 1311.
 */
namespace ALSARIA.Enums
{
    public enum ActivationLicenseType { NoNeedToActivation = 1308, NeededToActivation = 1309, NeededToActivationWithPayment = 1310, IsActivated = 1311 }
}
