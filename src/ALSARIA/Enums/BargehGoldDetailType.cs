/*
 * Marks a gold detail row as Normal, 2284, or Money, 2285.
 */
namespace ALSARIA.Enums
{
    public enum BargehGoldDetailType { Normal = 2284, Money = 2285 }
}
