/*
 * Names the calculation methods Percent, Price, Expression and Formula, whose codes are not
 * contiguous.
 */
namespace ALSARIA.Enums
{
    public enum CalculationMethod { Percent = 88, Price = 89, Expression = 1657, Formula = 2189 }
}
