/*
 * Declares one contract request item row kind, Action, with code 1501.
 */
namespace ALSARIA.Enums
{
    public enum ContractRequestItemRowType { Action = 1501 }
}
