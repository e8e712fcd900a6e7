/*
 * Runs the gateway-independent part of online invoice payment. Validate (POST i/validate) decrypts
 * the first form key as an invoice ID, loads the invoice and the host's Back_To_Website row, and
 * checks both with ValidateInvoice. For that kind it builds the gateway address (UrlTest in
 * development, Url otherwise) with an encrypted "Mat_ID&Guid&ID" and a callback of host +
 * "/i/verify". It saves these through SaveGuidParameters and answers with a permanent redirect.
 * Proxy carries that encrypted value through a form and dispatches by gateway kind to a Create_
 * method. Callback_Samankish receives the bank's result, verifies or reverts, and updates the
 * invoice. The private helpers each open their own context.
 */
using Microsoft.AspNetCore.Mvc;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Core.Api;
using Microsoft.Extensions.Options;
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Net.Http.Headers;
using System.Collections.Generic;
using Microsoft.AspNetCore.Http;
using ALSARIA.WorkflowManagement_BLL;
using System.Text;
using ALSARIA.Enums;
using ALSARIA.Web.OnlinePayment.Core.Classes;
using ALSARIA.Web.OnlinePayment.Core.Const;
using ALSARIA.EntityView;
using ALSARIA.Web.OnnlinePayment;
using ALSARIA.Web.OnlinePayment.Core.Models;
using System.Net.Http.Json;
using Microsoft.EntityFrameworkCore.Storage;
namespace ALSARIA.Web.OnlinePayment.Core.Controllers;
public partial class InvoiceController : Controller { 	[HttpPost("i/validate")] public async Task<IActionResult> Validate() { string id = ALSARIA.Utility.Security.Decrypt(Request.Form.Keys.FirstOrDefault() ?? ""); if (string.IsNullOrEmpty(id) || !id.IsLong()) { ViewBag.Message = "شناسه پرداخت نامعتبر است"; return View("~/Views/Invoice/Proxy.cshtml"); } var invoice = new CompletePaymentBll(AppConfiguration.CurrentUser_Free).GetOnlineInvoice(id.ToLong()); if (invoice == null) { ViewBag.Message = "اطلاعات پرداخت فاکتور یافت نشد"; return View("~/Views/Invoice/Proxy.cshtml"); } string guid = ALSARIA.Utility.Security.Encrypt(invoice.Mat_ID.ToString() + "&" + invoice.Guid + "&" + invoice.ID.ToString()); var otherProperty = new CompletePaymentBll(AppConfiguration.CurrentUser_Free).GetOtherProperty(invoice.Mat_ID, PropertyNames.OnlineInvoicesPaymentGateway, Request.Host.ToString().ToLower(), (int)OnlineInvoicePaymentGateway.Back_To_Website); try { ValidateInvoice(invoice, otherProperty); } catch (Exception e) { ViewBag.Message = e.Message; return View("~/Views/Invoice/Proxy.cshtml"); } switch (otherProperty.CompaignID_Ijra) { case (int)OnlineInvoicePaymentGateway.Back_To_Website: { string? url = ""; var flag2 = ALSARIA.Utility.Tools.IsDevolopment; if (flag2) { url = otherProperty.UrlTest + string.Format("?Guid={0}&callbackurl={1}", guid, Request.Host.ToString().ToLower() + "/i/verify"); } else { url = otherProperty.Url + string.Format("?Guid={0}&callbackurl={1}", guid, Request.Host.ToString().ToLower() + "/i/verify"); } using (var p = new CompletePaymentBll(AppConfiguration.CurrentUser_Free).GetDbContext()) { new CompletePaymentBll(AppConfiguration.CurrentUser_Free).SaveGuidParameters(new PaymentParameterView() { BackUrl = otherProperty.SystemTitle, InvoiceGUID = guid, Value = url }, p, true); p.SaveChanges(); } return RedirectPermanent(url); } default: { return View(); } } } 	[HttpGet("i/p")] public IActionResult Proxy(string guid) { 
#region [.DoSomeThings.]
        // The GET Proxy only checks that the value decrypts into three parts separated by '&', as
        // Validate builds it. The encrypted string is passed on unchanged through ViewBag.Guid.
        var lstSplit = ALSARIA.Utility.Security.Decrypt(guid).Split("&").ToList();
        if (lstSplit.Count != 3)
        {
            ViewBag.ErrMsg = "پارامترهای ارسالی لینک پرداخت صحیح نمی باشد";
            return View("~/Views/Invoice/Proxy.cshtml");
        }
#endregion            
 ViewBag.Guid = guid; return View(); 	} 	[HttpPost("i/p")] public async Task<IActionResult> Proxy() { 
#region [.DoSomeThings.]
        // The POST Proxy expects the view's form to post the encrypted value back under the name
        // "Guid".
        var invoiceGuid = Request.Form["Guid"].FirstOrDefault();
        if (invoiceGuid == null)
        {
            ViewBag.ErrMsg = "پارامتر ها مقداردهی نشده است";
            return View();
        }
        var lstSplit = ALSARIA.Utility.Security.Decrypt(invoiceGuid).Split("&").ToList();
        if (lstSplit.Count != 3)
        {
            ViewBag.ErrMsg = "پارامترهای ارسالی لینک پرداخت صحیح نمی باشد";
            return View();
        }
        // Part 0 is the Mat_ID and part 2 the invoice ID, so "42&abc&9" gives matId 42 and id "9".
        // The middle part is not read here.
        long matId = lstSplit[0].ToLong();
        string id = lstSplit[2];
        // The posted CompaignID_Ijra chooses which gateway-kind row of this host and invoice is
        // used.
        OtherProperty otherProperty = new CompletePaymentBll(AppConfiguration.CurrentUser_Free).GetOtherProperty(matId, PropertyNames.OnlineInvoicesPaymentGateway, Request.Host.ToString().ToLower(), Request.Form["CompaignID_Ijra"].ToInt());
        if (otherProperty == null)
        {
            return Problem(Request.Host + " وب سایت درگاه آنلاین تعریف نشده است");
        }
#endregion        
#region [.Check.]
        // The invoice is loaded by its ID, not by Mat_ID.
        var invoice = new CompletePaymentBll(AppConfiguration.CurrentUser_Free).GetOnlineInvoice(id.ToLong());
        if (invoice == null)
        {
            return Problem("فاکتور مورد برسی یافت نشد");
        }
        try
        {
            // ValidateInvoice throws with a user-facing message on a null invoice or gateway row.
            // It also throws on an expired ValidityDate, which is checked only when positive and a
            // valid Persian date, and on Verified or Canceled status, a gateway status other than
            // Fine, or a blank Url or SystemTitle. Badi and Patially pass.
            ValidateInvoice(invoice, otherProperty);
        }
        catch (Exception exp)
        {
            ViewBag.ErrMsg = exp.Message;
            return View();
        }
#endregion              
        // Back_To_Website and any unlisted kind fall to the default branch and get the Proxy view.
        switch (otherProperty.CompaignID_Ijra)
        {
            case (int)OnlineInvoicePaymentGateway.Online_Pardakht_Shetaban:
                return await Create_Shetabank(invoice, otherProperty);
                
            case (int)OnlineInvoicePaymentGateway.Eqtesadnovin:
                return await Create_Eqtesadnovin(invoice, otherProperty);
                
            case (int)OnlineInvoicePaymentGateway.Novin:
                return await Create_Novin(invoice, otherProperty);
                
            case (int)OnlineInvoicePaymentGateway.Samankish:
                return await Create_Samankish(invoice, otherProperty);
                
            default:
                return View("~/Views/Invoice/Proxy.cshtml");
        }
        
    } 	private bool ValidateInvoice(OnlineInvoice invoice, OtherProperty otherProperty) { if (invoice == null) throw new Exception("فاکتور مورد برسی یافت نشد"); if (otherProperty == null) throw new Exception("وب سایت درگاه آنلاین تعریف نشده است"); if (invoice.ValidityDate > 0 && ALSARIA.Utility.PersianNowDate.IsValidDate(invoice.ValidityDate)) if (ALSARIA.Utility.PersianNowDate.NowInt() > invoice.ValidityDate) throw new Exception("تاریخ اعتبار فاکتور منقضی شده است"); switch (invoice.Dom_ID_Status) { case (int)OnlineInvoiceStatus.Badi: break; case (int)OnlineInvoiceStatus.Verified: throw new Exception("فاکتور تسویه شده است"); case (int)OnlineInvoiceStatus.Canceled: throw new Exception("فاکتور هنوز در سیستم تایید نشده است"); case (int)OnlineInvoiceStatus.Patially: break; } if (otherProperty.Dom_ID_Status != (int)CompanySetting_Status.Fine) throw new Exception("وضعیت حساب بانکی مشتری تایید نشده است"); if ((otherProperty.Url ?? "").Trim().Length == 0) throw new Exception("آدرس درگاه پرداخت مشتری تعریف نشده است"); if ((otherProperty.SystemTitle ?? "").Trim().Length == 0) throw new Exception("آدرس پایانه های فعال تعریف نشده استپایانه مشتری تعریف نشده است"); return true; } 	[Route("i/verify")] public async Task<ActionResult> Callback_Samankish() { 
#region [.DoSomeThings.]
        // Each posted field below is read as its first value, or "" when absent.
        long matId = 0;
        OtherProperty op1 = null; OtherProperty op2 = null;
        string successCsdTransaction, status;
        string refId = string.Empty;
        string resCode = "-1";
        string saleOrderId = "-1";
        string SpecialPaymentId = string.Empty;
        string token, merchantId;
        string guid;
        StringBuilder sb = new StringBuilder();
        List<string> lstSplit = new();
        token = HttpContext!.Request.Form["Token"].FirstOrDefault() ?? "";
        guid = HttpContext!.Request.Form["Guid"].FirstOrDefault() ?? "";
        successCsdTransaction = HttpContext!.Request.Form["successCsdTransaction"].FirstOrDefault() ?? "";
        status = HttpContext!.Request.Form["status"].FirstOrDefault() ?? "";
        refId = HttpContext!.Request.Form["RefNum"].FirstOrDefault() ?? "";
        resCode = HttpContext!.Request.Form["ResCode"].FirstOrDefault() ?? "";
        saleOrderId = HttpContext!.Request.Form["SaleOrderId"].FirstOrDefault() ?? "";
        SpecialPaymentId = HttpContext!.Request.Form["SpecialPaymentId"].FirstOrDefault() ?? "";
#endregion  
// A missing ResCode reads as "" and ends the callback before the database is touched.
if (string.IsNullOrEmpty(resCode)) { return new ContentResult { Content = "اطلاعات ارزال یافت نشد" }; }
// In the code shown, BarrasiERP reports failure by throwing, so a missing invoice or return row
// reaches the catch, which logs through RollBack and shows the message. A payment counts as
// successful only when ResCode is "0" and either successCsdTransaction is "success" or status is
// "OK". Verification uses the invoice's Price (0 when null) and the Name of the host's Samankish
// row. A failed verify is logged, reverted and logged again, where a trimmed, case-insensitive
// "ok" means reversed, and the callback ends without changing status.
using (var db = new CompletePaymentBll(AppConfiguration.CurrentUser_Free).GetDbContext()) { try { if (!BarrasiERP(saleOrderId, out matId, out op1, out op2, out  sb, out lstSplit, db)) { return new ContentResult { Content = sb.ToString() }; } if (resCode == "0" && (successCsdTransaction == "success" || status == "OK")) {
 										{ var c = new SamankishPaymentService(); var invoice = new CompletePaymentBll(AppConfiguration.CurrentUser_Free).GetOnlineInvoice(saleOrderId.ToLong()); merchantId = new CompletePaymentBll(AppConfiguration.CurrentUser_Free).GetOtherProperty(matId, PropertyNames.OnlineInvoicesPaymentGateway, HttpContext.Request.Host.ToString().ToLower(), (int)OnlineInvoicePaymentGateway.Samankish)?.Name ?? ""; if (!await c.VerifyAsync(SpecialPaymentId: SpecialPaymentId, token: token, amount: invoice.Price ?? 0, merchantId: merchantId)) { if (new CompletePaymentBll(AppConfiguration.CurrentUser_Free).AddNewInvoiceLog(saleOrderId.ToLong(), "در وریفای", db)) db.SaveChanges(); var instance = await c.RevertAsync(SpecialPaymentId: SpecialPaymentId, token: token, amount: invoice.Price ?? 0, merchantId: merchantId); if (instance.ToLower().Trim() != "ok") { if (new CompletePaymentBll(AppConfiguration.CurrentUser_Free).AddNewInvoiceLog(saleOrderId.ToLong(), "برگشت وجه " + instance, db)) db.SaveChanges(); } else { if (new CompletePaymentBll(AppConfiguration.CurrentUser_Free).AddNewInvoiceLog(saleOrderId.ToLong(), "برگشت تراکنش ", db)) db.SaveChanges(); } if (new CompletePaymentBll(AppConfiguration.CurrentUser_Free).AddNewInvoiceLog(saleOrderId.ToLong(), "موفق نبوده وریفای: wsStateCode: ", db)) db.SaveChanges(); return new ContentResult { Content = "بازگشت تراکنش" }; } }
 										     // UpdateInvoiceStatus returns "" on success,
 										     // otherwise the error text that is shown. On a failed
 										     // payment the invoice goes back to Badi. The customer
 										     // is then sent to op2's SystemTitle with requestKey
 										     // set to an encrypted
 										     // "saleOrderId&host&Back_To_Website" (the enum name
 										     // appears in the text) and transactionReferenceId set
 										     // to RefNum.
 										     var status11 = UpdateInvoiceStatus(saleOrderId.ToLong(), OnlineInvoiceStatus.Verified); if (!string.IsNullOrEmpty(status11)) { return new ContentResult { Content = status11 }; } return new ContentResult { Content = "تسویه انجام گردیده" }; } else { if (new CompletePaymentBll(AppConfiguration.CurrentUser_Free).AddNewInvoiceLog(matId, "نا موفق", db)) db.SaveChanges(); UpdateInvoiceStatus(saleOrderId.ToLong(), OnlineInvoiceStatus.Badi); if (new CompletePaymentBll(AppConfiguration.CurrentUser_Free).AddNewInvoiceLog(saleOrderId.ToLong(), "بازگشت به سایت با موفقیت", db)) db.SaveChanges(); var url = ALSARIA.Utility.Security.Encrypt(saleOrderId + "&" + HttpContext.Request.Host.ToString() + "&" + OnlineInvoicePaymentGateway.Back_To_Website); var urlToReferer2 = op2.SystemTitle + string.Format("?requestKey={0}&transactionReferenceId={1}", url, refId); return Redirect(urlToReferer2); } } catch (Exception exp) { RollBack(saleOrderId.ToLong(), exp.Message, db); return new ContentResult { Content = exp.Message }; } }

    } 	public bool BarrasiERP(string saleOrderId, out long matId, out OtherProperty op1, out OtherProperty op2, out StringBuilder sb, out List<string> lstSplit, HesabdariDBDataContext db) { op1 = default; op2 = default; matId = default; sb = new StringBuilder(); lstSplit = default; if (saleOrderId == null) { throw new Exception("سفارش با کد سفارش قرارداده شده برای پرداخت روبرو نشد"); } try { matId = new CompletePaymentBll(AppConfiguration.CurrentUser_Free).GetOnlineInvoice(saleOrderId.ToLong()).Mat_ID; } catch (Exception exp) { throw new Exception("سفارش با کد سفارش قرارداده شده برای پرداخت روبرو نشد"); } op1 = new CompletePaymentBll(AppConfiguration.CurrentUser_Free).GetOtherProperty(matId, PropertyNames.OnlineInvoicesPaymentGateway, HttpContext.Request.Host.ToString().ToLower(), (int)OnlineInvoicePaymentGateway.Back_To_Website); if (op1 == null || op1.SystemTitle == null) { throw new Exception("آدرس بازگشت موفقیت آمیز به سایت فروشگاه به درستی تعریف نشده است"); } else { try { sb.Append("درگاه بانکی:" + HttpContext.Request.Host); sb.Append("<BR>باز گشت موفقیت آمیز به سایت فروشگاه:"); sb.Append(op1 == null ? "آدرس بازگشت تعریف نگردیده است" : op1.SystemTitle); sb.Append("<BR>"); sb.Append("<BR>باز گشت نا موفق به سایت فروشگاه:"); lstSplit = ALSARIA.Utility.Security.Decrypt(saleOrderId).Split("&").ToList(); if (lstSplit.Count != 3) { throw new Exception("پارامترهای ارسالی لینک پرداخت صحیح نمی باشد"); } sb.Append("سفارش با کد سفارش قرارداده شده برای پرداخت روبرو نشد"); } catch (Exception exp) { throw new Exception("سفارش با کد سفارش قرارداده شده برای پرداخت روبرو نشد"); } } op2 = new CompletePaymentBll(AppConfiguration.CurrentUser_Free).GetOtherProperty(matId, PropertyNames.OnlineInvoicesPaymentGateway, HttpContext.Request.Host.ToString().ToLower(), (int)OnlineInvoicePaymentGateway.Back_To_Website); if (op2 == null || op2.SystemTitle == null) { throw new Exception("آدرس بازگشت نا موفقیت آمیز به سایت فروشگاه به درستی تعریف نشده است"); } else { sb.Append(op2 == null ? "آدرس بازگشت نا موفقیت برگشت تعریف نگردیده است" : op2.SystemTitle); } return true; } 	public bool RollBack(long invoiceId, string message, HesabdariDBDataContext db) { try { 
#region [.Payback.]
        // RollBack only adds a log row through the shared context and reports true whether or not
        // that succeeds.
        CompletePaymentBll pbll = new CompletePaymentBll(AppConfiguration.CurrentUser_Free);
        pbll.AddNewInvoiceLog(invoiceId, "برگشت به سایت با موفقیت", db);
        #endregion
        return true;

    } catch (Exception exp) { AddInvoiceLog(invoiceId, exp.Message + (exp.InnerException != null ? Environment.NewLine + exp.InnerException.Message : "")); } return true; }

        /// <summary>
        /// Runs the invoice's Dom_ID_Action inside one transaction on a shared context: a credit
        /// charge or a licence extension. Any other action commits with nothing done. An exception,
        /// including a missing invoice, rolls back, places the message in error and returns false.
        /// </summary>
        private bool ApplyInvoiceAction(long matId, ref string error)
        {
            CompletePaymentBll paymentBll = new CompletePaymentBll(AppConfiguration.CurrentUser_Free);
            using (var db = new Common().GetDb())
            {
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    var oi = db.OnlineInvoices.FirstOrDefault(q => q.Mat_ID == matId);
                    switch ((OnlineInvoiceAction)oi.Dom_ID_Action)
                    {
                        case OnlineInvoiceAction.MoadianCreditCharge:
                            paymentBll.AddMoadianCreditCharge(matId, db);
                            break;
                        case OnlineInvoiceAction.ExtendLicense:
                            paymentBll.AddExtendLicense(matId, db);
                            break;
                    }
                    transaction.Commit();
                    return true;
                }
                catch (Exception exp)
                {
                    transaction.Rollback();
                    error = exp.Message;
                    return false;
                }
            }
        }
        /// <summary>
        /// Sets the new status and stamps PaymentDate with the current time for Verified, clearing
        /// it for any other status. It returns "" on success or a message with the Mat_ID and the
        /// exception texts, so callers test for an empty string.
        /// </summary>
        private string UpdateInvoiceStatus(long matId, OnlineInvoiceStatus status)
        {
            try
            {
                using (var db = new Common().GetDb())
                {
                    var oi = (from q in db.OnlineInvoices where q.Mat_ID == matId select q).FirstOrDefault();
                    oi.Dom_ID_Status = (int)status;
                    if(status == OnlineInvoiceStatus.Verified)
                        oi.PaymentDate = DateTime.Now;
                    else
                        oi.PaymentDate = null;
                    db.SaveChanges();
                }
                return "";
            }
            catch (Exception exp)
            {
                string res = "تغییر وضعیت پس از عودت سفارش ناموفق" + Environment.NewLine;
                res += "شماره سفارش:" + matId.ToString() + Environment.NewLine + exp.Message + (exp.InnerException != null ? Environment.NewLine + exp.InnerException.Message : "");
                return res;
            }
        }
        /// <summary>
        /// Adds a log row tied to the invoice's own ID with Dom_ID −1 and returns true. Any
        /// failure, including no invoice for the Mat_ID, is caught and returns false.
        /// </summary>
        private bool AddInvoiceLog(long matId,string val)
        {
            try
            {
                using (var db = new Common().GetDb())
                {
                    var log = (from q in db.OnlineInvoices where q.Mat_ID == matId select q).FirstOrDefault();
                    var newLog = new OnlineInvoiceLog(){OI_ID = log.ID,CreateDateTime = DateTime.Now,Dom_ID=-1,Value = val};
                    db.OnlineInvoiceLogs.Add(newLog);
                    db.SaveChanges();
                }
                return true;
            }
            catch (Exception exp)
            {
                string res = "تغییر وضعیت پس از عودت سفارش ناموفق" + Environment.NewLine;
               res += "شماره سفارش:" + matId.ToString() + Environment.NewLine + exp.Message + (exp.InnerException != null ? Environment.NewLine + exp.InnerException.Message : "");
                return false;
            }
        }} 
