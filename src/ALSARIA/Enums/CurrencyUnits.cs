/*
 * Names five currencies, from Rial to EmiratesDirham, with codes 1743–1747.
 */
namespace ALSARIA.Enums
{
    public enum CurrencyUnits { Rial = 1743, AmericaDollar = 1744, Euro = 1745, EnglandPound = 1746, EmiratesDirham = 1747 }
}
