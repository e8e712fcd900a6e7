/*
 * Holds one printed line of a tax invoice as plain settable properties, tied to its tax record by
 * BargehTax_ID and ordered by Row, with no logic of its own.
 */
namespace ALSARIA.Trade.BargehTax_BLL.Models
{
    /// <summary>One line of a tax invoice for its print (data source dsBargehTaxDetailPrint).</summary>
    public class BargehTaxDetailPrint
    {
        public int BargehTax_ID { get; set; }
        public int Row { get; set; }
        public string Sstid { get; set; }
        public string Sstt { get; set; }
        public decimal Am { get; set; }
        public decimal Fee { get; set; }
        public decimal Prdis { get; set; }
        public decimal Dis { get; set; }
        public decimal Adis { get; set; }
        public decimal Vra { get; set; }
        public decimal Vam { get; set; }
        public decimal Tsstam { get; set; }
    }
}
