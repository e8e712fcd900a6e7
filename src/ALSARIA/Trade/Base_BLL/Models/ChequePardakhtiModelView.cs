/*
 * Plain data carrier for one Cheque entry, holding an amount, a number and two integer dates, with
 * no behaviour of its own.
 */
namespace ALSARIA.Trade.Base_BLL.Models
{
    public class ChequePardakhtiModelView
    {
        public long Taf_ID { get; set; }
        public decimal Price { get; set; }
        public string Description { get; set; }
        public string ShomarehCheque { get; set; }
        public int Tarikh { get; set; }
        public int TarikhSarResid { get; set; }
        public ChequePardakhtiModelView()
        {

        }
    }
}
