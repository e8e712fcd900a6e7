/*
 * Property-only data holder with no behaviour, where TarikhGhest is an int while the amount and
 * TedadBaghimandeh fields are decimals.
 */
namespace ALSARIA.EntityView
{
    public class GhestForSMSView
    {
        public long CodeTafsili { get; set; }
        public decimal Mablagh { get; set; }
        public int TarikhGhest { get; set; }
        public decimal TedadBaghimandeh { get; set; }
        public decimal MablaghBaghimandeh { get; set; }
    }
}
