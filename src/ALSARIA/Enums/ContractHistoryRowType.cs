/*
 * Marks a contract history row as a header, 1010, or an item, 1011.
 */
namespace ALSARIA.Enums
{
    public enum ContractHistoryRowType { HeaderHistory = 1010, ItemHistory = 1011 }
}
