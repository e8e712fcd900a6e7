/*
 * Marks a contract item row as Item, 1007, or Rider, 1008.
 */
namespace ALSARIA.Enums
{
    public enum ContractItemRowType { Item = 1007, Rider = 1008 }
}
