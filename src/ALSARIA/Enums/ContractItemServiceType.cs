/*
 * Marks a contract item as Khadamat, Kala or Text, coded 817, 818 and 2057.
 */
namespace ALSARIA.Enums
{
    public enum ContractItemServiceType { Khadamat = 817, Kala = 818, Text= 2057}
}
