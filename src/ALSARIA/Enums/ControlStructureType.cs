/*
 * Lists control structure kinds, from Repair at 611 to RealEstate at 3060, with explicit codes
 * that are not contiguous.
 */
namespace ALSARIA.Enums
{
    public enum ControlStructureType { Repair = 611, Planning = 612, KalaGroup = 736, Question = 737, Contract = 941, EstateRegisteration=1426, ServicAfterSaleDashboard = 3058, ApplicantMasterFeatures = 3059, RealEstate = 3060 }
}
