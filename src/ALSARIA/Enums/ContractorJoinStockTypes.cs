/*
 * Lists contractor company forms, from PublicJointStock to Other, with codes 865–870.
 */
namespace ALSARIA.Enums
{
    public enum ContractorJoinStockTypes { PublicJointStock = 865, SpecialJointStock = 866, Limited = 867, Guarantee = 868, Cooperative = 869, Other = 870 }
}
