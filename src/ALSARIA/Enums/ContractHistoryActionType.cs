/*
 * Lists contract history actions. Finished is 1022, set apart from codes 1013–1016.
 */
namespace ALSARIA.Enums
{
    public enum ContractHistoryActionType { Primary = 1013, Extend = 1014, IncreaseAndExtend = 1015, Revoke = 1016, Finished = 1022 }
}
