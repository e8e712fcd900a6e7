/*
 * Names the gold detail kinds Miscellaneous, 2324, and Molten, 2325.
 */
namespace ALSARIA.Enums
{
    public enum BargehGoldDetailGoldType { Miscellaneous = 2324, Molten = 2325 }
}
