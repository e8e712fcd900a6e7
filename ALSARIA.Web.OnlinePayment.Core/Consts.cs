// Fixed texts and addresses of the online-payment site.
namespace ALSARIA.Web.OnlinePayment.Core
{
    public static class Consts
    {
        public const string Unknown_Error = "خطای ناشناخته";
        /// <summary>Page shown after a payment when the invoice names no return address.</summary>
        public const string MessageUrl = "/";
    }

    /// <summary>The form fields a SEP (Saman) callback posts; its name is the MID the callback checks for.</summary>
    public class SepParameters
    {
        public string MID { get; set; }
        public string Mat_ID { get; set; }
        public string ResNum { get; set; }
        public string RefNum { get; set; }
        public string TerminalId { get; set; }
        public string TRACENO { get; set; }
        public string Token { get; set; }
    }
}
