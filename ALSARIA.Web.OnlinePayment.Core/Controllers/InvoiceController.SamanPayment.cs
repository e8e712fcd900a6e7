/*
 * Handles the posted form that starts a Saman payment. The "token" form field is decrypted into
 * three lines carrying the invoice Mat_ID, a gateway ID and a pspec value. The invoice and the
 * gateway row (Dom_ID 2104) are loaded and passed to AddSystemUrl. The invoice is then set to
 * status 2130 with that gateway before a token is requested from SepPaymentService. The token is
 * logged against the invoice and handed to the Payment view with the gateway's SystemTitle.
 * Failures up to AddSystemUrl render the Index view and later ones the Payment view, each with
 * ViewBag.Error.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using ALSARIA.Web.OnlinePayment.Core.Classes;
using ALSARIA.Core.Api;
using ALSARIA.Utility;
using ALSARIA.Entity;

namespace ALSARIA.Web.OnlinePayment.Core.Controllers
{
    public partial class InvoiceController : Controller
    {
        [HttpPost]
        public async Task<IActionResult> Index()
        {




            #region بازیابی شماره فاکتور
            var token = Request.Form["token"].ToString();
            // Environment.NewLine depends on the host ("\r\n" on Windows, "\n" elsewhere), so the
            // encrypted text must be built with the same separator or the count check fails.
            var params1 = Security.Decrypt(token).Split(Environment.NewLine).ToList();
            // Exactly three lines are needed, in any order. For example, "MatId:42", "Gateway:7"
            // and "PSpec:3" give 42, 7 and 3.
            if (params1.Count != 3)
            {
                ViewBag.Error = "پارامترهای تسویه فاکتور شما نامعتبر است. لطفا شماره خود را در دفتر خدمات مشتریان ثبت کنید.";
                return View("~/Views/Invoice/Index.cshtml");
            }
            long matId = 0;
            int gateway = 0;
            int pspec = 0;
            // Prefixes are matched after lowercasing. A line with no known prefix leaves its value
            // at 0, which the checks below refuse, and a repeated prefix keeps the last value.
            foreach (var param in params1)
            {
                if (param.ToLower().StartsWith("matid:"))
                {
                    // Replace removes every occurrence of the prefix in the line, not only the
                    // leading one.
                    matId = param.ToLower().Replace("matid:", "").ToLong();
                }
                else if (param.ToLower().StartsWith("gateway:"))
                {
                    gateway = param.ToLower().Replace("gateway:", "").ToInt();
                }
                else if (param.ToLower().StartsWith("pspec:"))
                {
                    pspec = param.ToLower().Replace("pspec:", "").ToInt();
                }
            }
            if (matId <= 0)
            {
                ViewBag.Error = "شماره فاکتور شما نامعتبر است. لطفا شماره خود را در دفتر خدمات مشتریان ثبت کنید.";
                return View("~/Views/Invoice/Index.cshtml");
            }
            if (gateway <= 0)
            {
                ViewBag.Error = "شماره درگاه نامعتبر است. لطفا شماره خود را در دفتر خدمات مشتریان ثبت کنید.";
                return View("~/Views/Invoice/Index.cshtml");
            }
            if (pspec <= 0)
            {
                ViewBag.Error = "کد مرجع فاکتور شما نامعتبر است. لطفا شماره خود را در دفتر خدمات مشتریان ثبت کنید.";
                return View("~/Views/Invoice/Index.cshtml");
            }
            var invoice = (OnlineInvoice)null;
            var otherProperty = (OtherProperty)null;
            try
            {
                using (var db = new ALSARIA.Core.Api.Common().GetDb())
                {
                    invoice = db.OnlineInvoices.FirstOrDefault(q => q.Mat_ID == matId);
                    // Dom_ID 2104 is the same domain Preview lists gateways from.
                    otherProperty = db.OtherProperties.FirstOrDefault(q => q.ID == gateway && q.Dom_ID == 2104);
                }
            }
            catch (Exception ex)
            {
                ViewBag.Error = "در برقراری اتصال به بانک اطلاعاتی خطایی رخ داده است." + Environment.NewLine + ex.Message + (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : "");
                return View("~/Views/Invoice/Index.cshtml");
            }
            try
            {
                // Any exception from AddSystemUrl stops the flow before the invoice is changed.
                AddSystemUrl(invoice, otherProperty);
            }
            catch (Exception ex)
            {
                ViewBag.Error = ex.Message;
                return View("~/Views/Invoice/Index.cshtml");
            }
            #endregion


            #region انتقال وضعیت فاکتور به  درحال پرداخت در پایگاه داده پرداخت اینترنتی
            // The gateway and status 2130 are saved before the token request, so a failed request
            // leaves the invoice in that state.
            try
            {
                using (var db2 = new ALSARIA.Core.Api.Common().GetDb())
                {
                    var invoice2 = db2.OnlineInvoices.FirstOrDefault(q => q.Mat_ID == matId);
                    invoice2.Pro_ID_Gateway = gateway;
                    invoice2.Dom_ID_Status = 2130;
                    db2.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                ViewBag.Error = "در برقراری اتصال به بانک اطلاعاتی خطایی رخ داده است." + Environment.NewLine + ex.Message + (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : "");
                return View("~/Views/Invoice/Payment.cshtml");
            }
            #endregion


            var systemTitle = otherProperty.SystemTitle ?? "";
            var token2 = "";

            #region درخواست کد تایید تراکنش از سرویس پرداخت الکترونیک سامان
            try
            {
                var sepBll = new Classes.SepPaymentService();
                // pspec goes in the argument where RedirectToGateway passes sabtAmount.
                token2 = await sepBll.Token(matId, pspec, otherProperty.Name ?? "", otherProperty.SystemTitle ?? "", "");
            }
            catch (Exception ex)
            {
                var msg = "خطا در هنگام برقراری ارتباط با سرور";
                if (!AppConfiguration.App.IsProduction)
                {
                    msg += Environment.NewLine + ex.Message;
                    if (ex.InnerException != null)
                    {
                        msg += Environment.NewLine + ex.InnerException.Message;
                    }
                }
                ViewBag.Error = msg;
                return View("~/Views/Invoice/Payment.cshtml");
            }
            #endregion
            #region ثبت کد تایید تراکنش در پایگاه داده پرداخت اینترنتی
            try
            {
                // The stored log value is a fixed prefix followed by the token.
                AddInvoiceLog(matId, "UHeyPOquvhWHUpGfsT" + token2);
            }
            catch (Exception ex)
            {
                var msg = "خطا در هنگام ثبت کد تایید تراکنش در پایگاه داده پرداخت اینترنتی";
                if (!AppConfiguration.App.IsProduction)
                {
                    msg += Environment.NewLine + ex.Message;
                    if (ex.InnerException != null)
                    {
                        msg += Environment.NewLine + ex.InnerException.Message;
                    }
                }
                ViewBag.Error = msg;
                return View("~/Views/Invoice/Payment.cshtml");
            }

            #endregion
            // ViewBag.Message carries the token itself to the Payment view.
            ViewBag.Message = token2;
            ViewBag.SystemTitle = systemTitle;
            return View("~/Views/Invoice/Payment.cshtml");
        }
    }
}
