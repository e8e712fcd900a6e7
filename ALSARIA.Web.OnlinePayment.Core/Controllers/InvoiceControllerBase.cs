/*
 * Handles the payment gateway's form post for an online invoice and turns it into a verified
 * payment or a failure page. It reads the posted fields, takes an order number from Mat_ID or
 * ResNum, and loads the invoice and its gateway record, each through its own short-lived database
 * context. It then works out the amount to verify and calls SepPaymentService.Verify with it. On
 * success it sends optional SMS notices, marks the invoice paid, runs the invoice action and
 * redirects. Every other path writes an invoice log entry where it can and renders the Status
 * view.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using ALSARIA.Core.Api;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;


namespace ALSARIA.Web.OnlinePayment.Core.Controllers
{
    public partial class InvoiceController : Controller
    {
        
		/// <summary>
		/// Returns the Status view on every validation, lookup, verification or update failure and
		/// on any unexpected exception. The Redirect view is reached only after a successful
		/// verification and status update.
		/// </summary>
		public async Task<ActionResult> Callback()
        {
            // Declared outside the try so the outer catch and the code after it can use them. If
            // parsing never happened, matId is still 0 and the catch logs against order 0.
            long matId = 0;
            OnlineInvoice oi = null;
            OtherProperty result = null;
            decimal price = 0;
            ViewBag.Title = AppConfiguration.myblank;
            try
            {       
                #region Validation Request
                // An empty MID ends the request before any other field is read.
                if (Request.Form["MID"].ToString().Equals(string.Empty))
                {
                    ViewBag.Message = "MID is empty";
                    ViewBag.MessageType = "Error";
                    return View("Status");
                }

                if (Request.Form["ResNum"].ToString().Equals(string.Empty) && Request.Form["MID"].ToString().Equals(string.Empty))
                {
                    ViewBag.Message = "Mat_ID or Gateway_ID must have a value.";
                    ViewBag.MessageType = "Error";
                    return View("Status");
                }

                if (Request.Form["Mat_ID"].ToString().Equals(string.Empty) && Request.Form["MID"].ToString().Equals(string.Empty))
                {
                    ViewBag.Message = "Mat_ID or MID must have a value.";
                    ViewBag.MessageType = "Error";
                    return View("Status");
                }

                string ResNum = string.Empty;
                string Mat_ID = string.Empty;
                string MID = string.Empty;
                string TraceNo = string.Empty;
                string Token = string.Empty;

                ResNum = Request.Form["ResNum"].ToString();
                Mat_ID = Request.Form["Mat_ID"].ToString();
                if (Mat_ID.Length == 0) Mat_ID = ResNum; // SEP posts the order number (Token's ResNum) as ResNum
                MID = Request.Form["MID"].ToString();
                TraceNo = Request.Form["TRACENO"].ToString();
                Token = (string)Request.Form["Token"];

                // Rebuilds the whole posted form as key=value pairs joined by "&", without URL
                // encoding, for the log and the error text. For example, MID=T1 and ResNum=42 give
                // "MID=T1&ResNum=42".
                var bodyForm = new System.Text.StringBuilder();
                foreach (var key in Request.Form.Keys.ToList())
                {
                    if (bodyForm.Length > 0)
                    {
                        bodyForm.Append("&");
                    }
                    bodyForm.Append(key + "=" + (string)Request.Form[key]);
                }
                #endregion

                #region Validation Transaction
                // After conversion, an order number that is zero or negative is rejected, and the
                // raw post is echoed in the message.
                matId = Types.ToLong(Mat_ID);
                if (!(matId > 0))
                {
                    ViewBag.Message =
                        "Mat_ID is invalid." + System.Environment.NewLine +
                        "Mat_ID = " + matId.ToString() + System.Environment.NewLine +
                        "matId = " + matId.ToString() + System.Environment.NewLine +
                        "post_Back = " + bodyForm?.ToString();
                    return View("Status");
                }

                try
                {
                    // Any exception during this lookup is shown on the Status page with its
                    // message, not passed to the outer catch.
                    using (var db = new ALSARIA.Core.Api.Common().GetDb())
                    {
                        // Takes the first invoice with this Mat_ID; the null result is handled
                        // below.
                        oi = db.OnlineInvoices.FirstOrDefault(a => a.Mat_ID == matId);
                    }
                }
                catch (Exception exp)
                {
                    ViewBag.Message =
                        "سفارش یافت نشد." + System.Environment.NewLine +
                        exp.Message + System.Environment.NewLine +
                        "matId = " + matId.ToString();
                    return View("Status");
                }
                if (oi == null)
                {
                    ViewBag.Message =
                        "سفارش یافت نشد." + System.Environment.NewLine +
                        "matId = " + matId.ToString();
                    return View("Status");
                }
                // An invoice already in MoveToValidateTrace stops here, so a repeated post for a
                // paid order is not verified or charged again.
                if (oi.Dom_ID_Status == (int)OnlineInvoiceStatus.MoveToValidateTrace)
                {
                    ViewBag.Message =
                        "این سند قبلا پرداخت شده است." + System.Environment.NewLine +
                        "matId = " + matId.ToString();
                    return View("Status");
                }
                // An invoice already in the Error status is refused before the gateway is
                // contacted.
                if (oi.Dom_ID_Status == (int)OnlineInvoiceStatus.Error)
                {
                    ViewBag.Message =
                        "اطلاعات سند پرداخت آنلاین ناقص است." + System.Environment.NewLine +
                        "matId = " + matId.ToString();
                    return View("Status");
                }
                // Logs the raw post before verification. A false return stops the flow with an
                // error, before any gateway call.
                bool isExistResNum = AddInvoiceLog(matId, bodyForm.ToString());
                if (!isExistResNum)
                {
                    ViewBag.Message = "شماره سند خطا می باشد.";
                    return View("Status");
                }
                try
                {
                    using (var db = new ALSARIA.Core.Api.Common().GetDb())
                    {
                        // Fetches the gateway record the invoice points to; its Name is matched
                        // against MID below.
                        result = db.OtherProperties.FirstOrDefault(a => a.ID == oi.Pro_ID_Gateway);
                        price = oi.Price ?? 0;
                        // An invoice of a proforma has no Price: it is paid the proforma's payable amount, reckoned as the preview page reckons it.
                        if (oi.Price == null)
                        {
                            var details = db.BargehDetails.Where(a => a.Bar_ID == (oi.Bar_ID ?? 0)).ToList();
                            var bargeh = db.Bargehs.FirstOrDefault(a => a.ID == (oi.Bar_ID ?? 0));
                            // Every detail amount is summed once, Dom_ID_Noe 669 rows are added a
                            // second time, and 665 rows are taken back out. A discount is
                            // subtracted when one is set and positive, and the result is cut to
                            // whole units. Example: 669 row 1000, 665 row 300, other row 500,
                            // discount 200 gives 1800 + 1000 - 300 - 200 = 2300.
                            price = (long)(details.Sum(a => a.Mablagh) + details.Where(a => a.Dom_ID_Noe == 669).Sum(a => a.Mablagh) - details.Where(a => a.Dom_ID_Noe == 665).Sum(a => a.Mablagh) - (bargeh != null && bargeh.Taf_ID_Takhfif.HasValue && bargeh.MablaghTakhfif > 0 ? bargeh.MablaghTakhfif.Value : 0));
                        }
                    }
                }
                catch (Exception exp)
                {
                    ViewBag.Message =
                        "دریافت اطلاعات درگاه با خطا مواجه شد." + System.Environment.NewLine +
                        exp.Message + System.Environment.NewLine +
                        "matId = " + matId.ToString();
                    return View("Status");
                }
                if (result == null)
                {
                    ViewBag.Message =
                        string.Format("اطلاعات درگاه با شماره مشتری {0} یافت نشد", matId);
                    return View("Status");
                }
                #endregion

                // Verification runs only when MID is the literal text "SepParameters" or the
                // gateway's Name; any other MID goes to the failure branch at the end.
                if (MID.Equals(nameof(SepParameters)) || MID.Equals(result.Name)) // SEP posts the terminal (gateway Name) as MID
                {       
                    // Verifies the gateway's RefNum against the amount worked out above; a result
                    // of zero or more counts as success.
                    var req = await new Classes.SepPaymentService().Verify(result.Name, Request.Form["RefNum"].ToString(), price);
                    #region Successful
                    if (req >= 0)
                    {  
                        ViewBag.Message = "Ok-1";
                        ViewBag.TraceNo = TraceNo;
                        ViewBag.id = matId;

                        var bot = ALSARIA.Core.Api.AppConfiguration.CurrentUser_Free;
                		var module = new ALSARIA.Sms_BLL.TextMessageBll(bot);

                        // The customer is texted only when the invoice asks for SMS after payment,
                        // has a sender line above zero, and has a mobile number of exactly 11
                        // characters after trimming.
                        if (oi.Dom_ID_SendSms == (long)Dom_ID_SendSMS.byDeveloperAndValidatePayment
                            && oi.Pro_ID_SmsLine.GetValueOrDefault() > 0
                            && oi.MobileNumber != null && oi.MobileNumber.Trim().Length==11)
                        {
                            var textMessage = new TextMessage{
                                Pro_ID_Sender = oi.Pro_ID_SmsLine.GetValueOrDefault(),
                                Receiver = oi.MobileNumber?.Trim(),
                                Body = string.Format("پرداخت شما با شماره سفارش {0} با موفقیت ثبت شد.", matId),
                            };
                            // An SMS failure is only written to the console, so it never blocks
                            // marking the payment.
                            try
                            {
                                using (var dbBase = new ALSARIA.Core.Api.Common().GetDb())
                                {
                                    await module.Add(textMessage,0,0,ALSARIA.Enums.SmsSendType.CheckForSendingManualSms, "", null, dbBase);
                                }
                            }
                            catch (Exception exp)
                            {
                                Console.WriteLine("Customer sms error: " + exp.ToString());
                            }
                        }

                        // A second notice goes to the number stored in the gateway record's Value,
                        // sent from its Pro_ID line, when Dom_ID_Type is 507 and the number trims
                        // to 11 characters.
                        if (result.Dom_ID_Type.GetValueOrDefault() == 507
                            && result.Pro_ID.GetValueOrDefault() > 0
                            && result.Value != null && result.Value.Trim().Length==11)
                        {
                            var textMessage = new TextMessage{
                                Pro_ID_Sender = result.Pro_ID.GetValueOrDefault(),
                                Receiver = result.Value?.Trim(),
                                Body = string.Format("Order {0} has been paid on {1}.", matId, Request.Host),
                            };
                            try
                            {
                                using (var dbBase = new ALSARIA.Core.Api.Common().GetDb())
                                {
                                    await module.Add(textMessage,0,0,ALSARIA.Enums.SmsSendType.CheckForSendingManualSms, "", null, dbBase);
                                }
                            }
                            catch (Exception exp)
                            {
                                Console.WriteLine("Gateway sms error: " + exp.ToString());
                            }
                        }

                        // A non-empty return from UpdateInvoiceStatus is an error text. The flow
                        // then stops on the Status page with the verify result logged, so no
                        // redirect or invoice action follows even though the gateway verified the
                        // payment.
                        var paymentStatus = UpdateInvoiceStatus(matId, OnlineInvoiceStatus.MoveToValidateTrace);
                        if (!string.IsNullOrEmpty(paymentStatus))
                        {
                            paymentStatus = "مشکل در به روز رسانی سند - 17" + System.Environment.NewLine + paymentStatus + System.Environment.NewLine + 
                                "verify = " + req.ToString();

                            ViewBag.Message = paymentStatus;
                            AddInvoiceLog(matId, paymentStatus);

                            return View("Status");
                        }
                    }
                    #endregion

                    #region Failed
                    else {
                        // Failed verification: shows the gateway's message for this MID, marks the
                        // invoice PaymentFailed, and appends and logs whatever the update
                        // returned.
                        ViewBag.Message = ALSARIA.Web.OnlinePayment.Core.Classes.SepPaymentResult.Saman(MID);
                        ViewBag.MessageType = "Error";

                        string message = UpdateInvoiceStatus(matId, OnlineInvoiceStatus.PaymentFailed);
                        message = "SameMessage" + System.Environment.NewLine + message;
                        ViewBag.Message = ViewBag.Message + System.Environment.NewLine + message;
                        AddInvoiceLog(matId, message);
                        return View("Status");
                    }
                    #endregion
                }
                else {
                    // MID matched neither the literal nor the gateway name. If Saman(MID) gives no
                    // text, the generic "SameMessageError" is shown instead.
                    if (!string.IsNullOrEmpty(ALSARIA.Web.OnlinePayment.Core.Classes.SepPaymentResult.Saman(MID))) {
                        ViewBag.Message = ALSARIA.Web.OnlinePayment.Core.Classes.SepPaymentResult.Saman(MID);
                    }
                    else {
                        ViewBag.Message = "SameMessageError";
                    }
                    ViewBag.MessageType = "Error";

                    // The invoice is marked PaymentFailed here too, so a later post for the same
                    // order is not blocked by the paid check above.
                    string message = UpdateInvoiceStatus(matId, OnlineInvoiceStatus.PaymentFailed);
                    message = "SameMessageError" + System.Environment.NewLine + message;
                    ViewBag.Message = ViewBag.Message + System.Environment.NewLine + message;
                    AddInvoiceLog(matId, message);
                    return View("Status");
                }
            }
            catch (Exception exp)
            {
                string messageError = Consts.Unknown_Error;
                ViewBag.Message = messageError;
                messageError = messageError + System.Environment.NewLine + exp.Message + (exp.InnerException != null ? System.Environment.NewLine + exp.InnerException.Message : "");
                AddInvoiceLog(matId, messageError);
                return View("Status");
            }

            // Reached only from the successful branch, because every other path returns a view.
            AddInvoiceLog(matId, "@@SameMessage@@");
            string actionMessage = "";
            string redirectUrl = Consts.MessageUrl;
            // A failed invoice action does not stop the redirect; its message is only placed in
            // ViewBag for the Redirect view.
            if (!ApplyInvoiceAction(matId, ref actionMessage))
            {
                ViewBag.Message = actionMessage;
            }
            // A missing or blank ReturnUrl falls back to Consts.MessageUrl; otherwise the trimmed
            // ReturnUrl is used.
            if (string.IsNullOrEmpty(oi.ReturnUrl) || oi.ReturnUrl.Trim().Length == 0)
            {
                redirectUrl = Consts.MessageUrl;
            }
            else
            {
                redirectUrl = oi.ReturnUrl.Trim();
            }
            ViewBag.redirectUrl = redirectUrl;
            return View("Redirect");
        }
    }
}
