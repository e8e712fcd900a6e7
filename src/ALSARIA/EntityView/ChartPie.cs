/*
 * Plain data holder that pairs a string label X with a decimal value Y.
 */
namespace ALSARIA.EntityView
{
    public class ChartPie
    {
        public string X { get; set; }

        public decimal Y { get; set; }
    }
}
