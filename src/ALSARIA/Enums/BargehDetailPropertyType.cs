/*
 * Lists Bargeh detail property kinds, each with its own explicit code. No member is an alias of
 * another, so every name maps to a distinct number and back again.
 */
namespace ALSARIA.Enums
{
    public enum BargehDetailPropertyType { Takhfif = 629, Ezafeh = 630, Visitor = 631, TakhsisMablaghBeAshkhas = 670, KalaSerial = 1317, ConstructionWages = 1729, SellerProfit = 1730, Brokerage = 1731, CurrencyType = 1738, CurrencyValue = 1739, ExchangeRateWithRiyal = 1740, CarCode = 2399, DocTransferPrice = 2400, CarViolationPrice = 2401, SerialKhodro = 2782, MablaghEnteghalSanad = 2783, MablaghKhalafiKhodro = 2784 }
}
