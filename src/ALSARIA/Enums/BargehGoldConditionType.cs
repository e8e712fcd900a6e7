/*
 * Marks a gold Bargeh as Conditional, 2279, or Definite, 2280.
 */
namespace ALSARIA.Enums
{
    public enum BargehGoldConditionType { Conditional = 2279, Definite = 2280 }
}
