/*
 * The gateway steps of the invoice controller that no piece holds: the checks before sending an
 * invoice to a gateway (Succeed, AddSystemUrl) and the requests to each gateway kind (Create_*).
 * Samankish and SEP are served here by the gateway stand-in; Shetabank, Eqtesadnovin and Novin have
 * no client here, so choosing them logs the try and shows the status page.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using ALSARIA.Core.Api;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Web.OnlinePayment.Core.Classes;
using ALSARIA.Web.OnnlinePayment;

namespace ALSARIA.Web.OnlinePayment.Core.Controllers
{
    public partial class InvoiceController
    {
        /// <summary>Throws when the invoice may not be sent to this gateway: missing, paid, cancelled, expired, gateway inactive.</summary>
        private void Succeed(OnlineInvoice invoice, OtherProperty gateway)
        {
            if (invoice == null)
                throw new Exception("فاکتور مورد برسی یافت نشد");
            if (gateway == null)
                throw new Exception("درگاه پرداخت یافت نشد");
            switch ((OnlineInvoiceStatus)invoice.Dom_ID_Status)
            {
                case OnlineInvoiceStatus.Payment:
                case OnlineInvoiceStatus.Verified:
                case OnlineInvoiceStatus.MoveToValidateTrace:
                    throw new Exception("فاکتور تسویه شده است");
                case OnlineInvoiceStatus.Cancel:
                    throw new Exception("فاکتور لغو شده است");
            }
            if (invoice.ValidityDate > 0 && PersianNowDate.IsValidDate(invoice.ValidityDate) && PersianNowDate.NowInt() > invoice.ValidityDate)
                throw new Exception("تاریخ اعتبار فاکتور منقضی شده است");
            if ((gateway.Dom_ID_Status ?? (int)CompanySetting_Status.Fine) != (int)CompanySetting_Status.Fine)
                throw new Exception("درگاه پرداخت فعال نیست");
        }

        /// <summary>Checks the invoice and gateway (Succeed) and gives the gateway this site's callback address when it names none.</summary>
        private void AddSystemUrl(OnlineInvoice invoice, OtherProperty gateway)
        {
            Succeed(invoice, gateway);
            if ((gateway.SystemTitle ?? "").Trim().Length == 0)
                gateway.SystemTitle = Request.Scheme + "://" + Request.Host + "/Invoice/Callback";
        }

        private async Task<IActionResult> Create_Samankish(OnlineInvoice invoice, OtherProperty gateway)
        {
            string callback = Request.Scheme + "://" + Request.Host + "/i/verify";
            var service = new SamankishPaymentService();
            string token;
            try
            {
                token = await service.TokenAsync(gateway.Name ?? "", invoice.Price ?? 0, invoice.ID.ToString(), invoice.Mat_ID.ToString(), callback);
            }
            catch (Exception exp)
            {
                ViewBag.ErrMsg = exp.Message;
                AddInvoiceLog(invoice.Mat_ID, "Samankish token: " + exp.Message);
                return View("~/Views/Invoice/Proxy.cshtml");
            }
            AddInvoiceLog(invoice.Mat_ID, "Samankish token " + token);
            ViewBag.Message = token;
            ViewBag.SystemTitle = service.PaymentPageUrl;
            return View("~/Views/Invoice/Payment.cshtml");
        }

        private Task<IActionResult> Create_Shetabank(OnlineInvoice invoice, OtherProperty gateway) => NotConnected(invoice, "Shetabank");

        private Task<IActionResult> Create_Eqtesadnovin(OnlineInvoice invoice, OtherProperty gateway) => NotConnected(invoice, "Eqtesadnovin");

        private Task<IActionResult> Create_Novin(OnlineInvoice invoice, OtherProperty gateway) => NotConnected(invoice, "Novin");

        private Task<IActionResult> NotConnected(OnlineInvoice invoice, string gatewayName)
        {
            string message = "درگاه " + gatewayName + " در این نصب در دسترس نیست";
            AddInvoiceLog(invoice.Mat_ID, message);
            ViewBag.Message = message;
            ViewBag.MessageType = "Error";
            return Task.FromResult<IActionResult>(View("~/Views/Invoice/Status.cshtml"));
        }
    }
}
