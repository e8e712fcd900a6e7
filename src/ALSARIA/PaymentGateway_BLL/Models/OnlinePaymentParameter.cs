/*
 * Input for starting an online payment: payer contact details, an integer Price, a description and
 * a CallbackUrl.
 */
namespace ALSARIA.PaymentGateway_BLL.Models
{
    public class OnlinePaymentParameter
    {
        public string FullName { get; set; }
        public string Mobile { get; set; }
        public int Price { get; set; }
        public string Email { get; set; }
        public string Description { get; set; }
        public string CallbackUrl { get; set; }
    }
}
