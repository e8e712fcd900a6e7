// Members the payment controllers read on the entities under other names (C# 14 extension members):
// a gateway row's kind is its Dom_ID_Detail, its test address its Url (the gateway stand-in serves
// both), an invoice's Guid its Serial.
using ALSARIA.Entity;

namespace ALSARIA.Web.OnlinePayment.Core.Controllers
{
    public static class OnlinePaymentExtensions
    {
        extension(OtherProperty op)
        {
            public int CompaignID_Ijra => op.Dom_ID_Detail ?? 0;
            public string UrlTest => op.Url;
        }

        extension(OnlineInvoice oi)
        {
            public string Guid => oi.Serial;
        }
    }
}
