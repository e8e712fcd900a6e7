namespace ALSARIA.PcPos_BLL.Models
{
    /// <summary>The outcome of a card payment on a POS device, handed back to the paying form (written from ucPos).</summary>
    public class PosTransactionResultView
    {
        public string RRN { get; set; }
        public string CardNumberMask { get; set; }
        public string TraceNumber { get; set; }
        public string TerminalId { get; set; }
        public decimal Price { get; set; }
        public long Taf_ID_Bank { get; set; }
    }
}
