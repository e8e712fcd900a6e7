/*
 * Holds one error entry from a submission response: a code and its message.
 */
namespace ALSARIA.Trade.BargehTax_BLL.Models
{
    public class TaxDataErrorOperationResult
    {
        public string code { get; set; }
        public string message { get; set; }
    }
}
