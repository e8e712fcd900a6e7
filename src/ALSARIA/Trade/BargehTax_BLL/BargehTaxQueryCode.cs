/*
 * Declares an empty class with no members, so it stores no data and runs nothing.
 */
namespace ALSARIA.Trade.BargehTax_BLL
{
    public class BargehTaxQueryCode
    {
    }
}
