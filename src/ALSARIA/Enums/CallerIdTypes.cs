/*
 * Names two caller-ID device types, with codes 1052 and 1509.
 */
namespace ALSARIA.Enums
{
    public enum CallerIdTypes { PosCallerId_CID2L = 1052, TechnoCallerId_2Line = 1509 }
}
