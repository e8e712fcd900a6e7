/*
 * Moves an invoice from the chosen-gateway form to the bank. It reads mat_ID, sabtAmount and
 * gatewayID from the posted form and loads the invoice and the gateway row of the GatewayType
 * domain. Both are handed to Succeed, whose exception message, if any, is shown. A gateway with a
 * parent is not contacted directly: the browser is sent to the parent gateway's Url with the
 * invoice, parent and amount encrypted in extraInfo. Otherwise the invoice is marked with the
 * gateway and the online status, a token is requested from SepPaymentService and logged, and the
 * zarrinbank view gets the token and the gateway's SystemTitle.
 */
using System;
using System.Linq;

using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Core.Api;
using ALSARIA.Web.OnlinePayment.Core.Classes;

namespace ALSARIA.Web.OnlinePayment.Core.Controllers
{
    public partial class InvoiceController : Controller
    {
        internal async Task<IActionResult> RedirectToGateway()
        {
            long matId = Types.ToLong(Request.Form["mat_ID"]);
            // The amount is parsed as a decimal and truncated to int, so "1500.75" becomes 1500.
            int sabtAmount = (int)Types.ToDecimal(Request.Form["sabtAmount"]);
            int gatewayID = Types.ToInt(Request.Form["gatewayID"]);
            // A missing or unparsable mat_ID parses to a value that is not above zero and is
            // refused here.
            if (!(matId > 0))
            {
                ViewBag.Msg = "شناسه فاکتور معتبر نیست.";
                return View("Error");
            }
            if (!(gatewayID > 0))
            {
                ViewBag.Msg = "درگاه پرداخت انتخاب نشده است.";
                return View("Error");
            }

            OnlineInvoice dbInvoice = null;
            OtherProperty opGateway = null;
            try
            {
                using (var db = new Common().GetDb())
                {
                    dbInvoice = db.OnlineInvoices.FirstOrDefault(i => i.Mat_ID == matId);
                    opGateway = db.OtherProperties.FirstOrDefault(op => op.ID == gatewayID && op.Dom_ID == (int)Enums.EnumDomain.GatewayType);
                }
            }
            catch (Exception ex)
            {
                ViewBag.Msg = "خطا در خواندن گاتی وی" + Environment.NewLine + ex.Message +
                    (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : "");
                return View("Error");
            }

            try
            {
                // Any exception from Succeed ends the request with its message before anything is
                // written.
                Succeed(dbInvoice, opGateway);
            }
            catch (Exception ex)
            {
                ViewBag.Msg = ex.Message;
                return View("Error");
            }

            // On the parent branch the invoice's gateway and status are left unchanged.
            if (opGateway.Pro_ID_Parent > 0)
            {
                OtherProperty mainZBankSep = null;
                try
                {
                    using (var db = new Common().GetDb())
                        mainZBankSep = db.OtherProperties.FirstOrDefault(op => op.ID == (opGateway.Pro_ID_Parent ?? 0) && op.Dom_ID == (int)Enums.EnumDomain.GatewayType);
                }
                catch (Exception ex)
                {
                    ViewBag.Msg = "خطا در خواندن درگاه اصلی" + Environment.NewLine + ex.Message +
                        (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : "");
                    return View("test_error");
                }
                if (mainZBankSep == null)
                {
                    ViewBag.Msg = "درگاه اصلی یافت نشد.";
                    return View("test_error");
                }

                // For matId 42, parent 7 and amount 1500 the plain text is
                // "mat_ID=42&orginalGatewayId=7&sabtAmount=1500" before encryption.
                string extraUrl = Security.Encrypt("mat_ID=" + matId + "&orginalGatewayId=" + mainZBankSep.ID + "&sabtAmount=" + sabtAmount);
                ViewBag.Msg = extraUrl;
                return Redirect(mainZBankSep.Url + "?extraInfo=" + extraUrl);
            }

            try
            {
                using (var db = new Common().GetDb())
                {
                    // A fresh context re-reads the invoice for the update. If it is missing, the
                    // failure lands in the catch below.
                    var invoice = db.OnlineInvoices.FirstOrDefault(i => i.Mat_ID == matId);
                    invoice.Pro_ID_Gateway = gatewayID;
                    invoice.Dom_ID_Status = (int)Enums.EnumDomain.InvoiceStatusOnline;
                    db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                ViewBag.Msg = "خطا در تغییر دادن درگاه" + Environment.NewLine + ex.Message +
                    (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : "");
                return View("test_error");
            }

            string systemTitleResult = opGateway.SystemTitle ?? "";
            string returnResult = "";
            try
            {
                var sepBll = new SepPaymentService();
                // The truncated sabtAmount goes in the second argument, with the gateway's Name
                // and SystemTitle and an empty final argument.
                string myResult = await sepBll.Token(matId, sabtAmount, opGateway.Name ?? "", opGateway.SystemTitle ?? "", "");
                returnResult = myResult;
            }
            catch (Exception ex)
            {
                string errorMessage = "خطا در ارتباط با درگاه پرداخت";
                // Exception details are added to the message only outside production.
                if (!AppConfiguration.App.IsProduction)
                {
                    errorMessage = errorMessage + Environment.NewLine + ex.Message;
                    if (ex.InnerException != null)
                        errorMessage = errorMessage + Environment.NewLine + ex.InnerException.Message;
                }
                ViewBag.Msg = errorMessage;
                return View("test_error");
            }

            try
            {
                // The log records the payment-page address built from SepPaymentService.BaseUrl
                // and the returned token as ResNum.
                AddInvoiceLog(matId, SepPaymentService.BaseUrl + "/Payment.aspx?ResNum=" + returnResult);
            }
            catch (Exception ex)
            {
                string errorMessage = "خطا در ثبت کردن توکن";
                if (!AppConfiguration.App.IsProduction)
                {
                    errorMessage = errorMessage + Environment.NewLine + ex.Message;
                    if (ex.InnerException != null)
                        errorMessage = errorMessage + Environment.NewLine + ex.InnerException.Message;
                }
                ViewBag.Msg = errorMessage;
                return View("test_error");
            }

            // The zarrinbank view receives the token and the gateway's SystemTitle.
            ViewBag.url = returnResult;
            ViewBag.MethodType = systemTitleResult;
            return View("zarrinbank");
        }
    }
}
