/*
 * Names five continents with codes 873–877.
 */
namespace ALSARIA.Enums
{
    public enum Continent { Asia = 873, Europe = 874, Africa = 875, America = 876, Oceania = 877 }
}
