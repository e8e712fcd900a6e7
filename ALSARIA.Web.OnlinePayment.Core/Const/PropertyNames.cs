// Names the online-payment site looks its settings up by.
using ALSARIA.Enums;

namespace ALSARIA.Web.OnlinePayment.Core.Const
{
    public static class PropertyNames
    {
        /// <summary>Domain (Dom_ID) of the payment-gateway rows in OtherProperties.</summary>
        public const int OnlineInvoicesPaymentGateway = (int)NoeRadifProperties.PaymentGateway;
        /// <summary>Domain (Dom_ID) of the web-site rows in OtherProperties (their Title is the site's host).</summary>
        public const int OnlineInvoicesWebsite = (int)NoeRadifProperties.Website;
    }

    /// <summary>Kind of a payment gateway (the gateway row's Dom_ID_Detail, chosen in the gateway form of 023).</summary>
    public enum OnlineInvoicePaymentGateway
    {
        Back_To_Website = 1,
        Online_Pardakht_Shetaban = 2,
        Eqtesadnovin = 3,
        Novin = 4,
        Samankish = 5,
    }
}
