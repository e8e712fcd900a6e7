/*
 * Lists call results. Success is 1374, set apart from the other codes, 1360–1364.
 */
namespace ALSARIA.Enums
{
    public enum CallResultType { MissCall = 1360, Rejected = 1361, Busy = 1362, MobileOff = 1363, NotAvailable = 1364, Success = 1374 }
}
