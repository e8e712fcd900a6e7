/*
 * Turns a customer's captcha-checked request into a link to that invoice's online-payment page.
 * Index takes the bound form, rejects it when the model is invalid or the session's per-minute
 * attempt counter is too high, then compares the posted captcha with the one stored in session for
 * the current hour. A matching captcha is used up and removed. The invoice is then found by Mat_ID
 * and the browser is sent to the Preview route with the Mat_ID encrypted. Every rejection
 * re-renders the same form with ViewBag.Captcha cleared.
 */
using ALSARIA.Core.Api;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Web.OnlinePayment.Core.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace ALSARIA.Web.OnlinePayment.Core.Controllers
{
    public partial class InvoiceController : Controller
    {

        #region Index

        [HttpGet]
        public async Task<IActionResult> Index(PaymentParameterView model)
        {
            // A request with no bound model gets a blank form.
            if (model == null)
            {
                model = new PaymentParameterView();
                ViewBag.Captcha = "";
                return View(model);
            }
            await Task.Delay(1);
            if (!ModelState.IsValid)
            {
                ViewBag.Captcha = "";
                return View(model);
            }

            //- بررسی تلاش های کاربر برای پرداخت
            var tmpTavalodCountPardakht = HttpContext.Session.GetString("TavalodCountPardakht-"
                           + DateTime.Now.Minute.ToString()) ?? "0";
            // The counter's session key carries only the current minute, so it starts again from
            // "0" when the minute changes, and it also returns the count stored under the same
            // minute of an earlier hour.
            int CountPardakht = Types.ToInt(tmpTavalodCountPardakht.ToString());
            // Stored counts 0 to 5 pass and are raised by one. The request that reads 5 stores 6,
            // and the next one in that minute is refused, so six attempts go through per minute
            // key.
            if (CountPardakht > 5)
            {
                ViewBag.Captcha = "";
                return View(model);
            }
            else
            {
                CountPardakht = CountPardakht + 1;
                HttpContext.Session.SetString("TavalodCountPardakht-"
                           + DateTime.Now.Minute.ToString(), CountPardakht.ToString());
            }

            // The captcha is looked for under a key for the current hour, so one stored under the
            // previous hour is not found and the check fails.
            var moshtariCaptchaKey = "captcha" + DateTime.Now.Hour.ToString();
            var tmpMoshCaptcha = HttpContext.Session.GetString(moshtariCaptchaKey) ?? "";
            string moshtariCaptcha = tmpMoshCaptcha.ToString();
            // An empty stored captcha or an empty posted captcha always fails. Otherwise the two
            // are compared without regard to case.
            if (string.IsNullOrEmpty(moshtariCaptcha) ||
                string.IsNullOrEmpty(model.Captcha) ||
                !model.Captcha.ToLower().Equals(moshtariCaptcha.ToLower()))
            {
                ViewBag.Captcha = "";
                return View(model);
            }
            else
            {

                moshtariCaptcha = null;
                // Removing the captcha after a match means the same answer cannot be posted again.
                HttpContext.Session.Remove(moshtariCaptchaKey);

                OnlineInvoice objLogInvoice = null;
                using (var db = new Common().GetDb())
                {
                    objLogInvoice = db.OnlineInvoices
                        .FirstOrDefault(em => em.Mat_ID == model.Mat_ID);
                }
                if (objLogInvoice == null)
                {
                    ViewBag.Captcha = "";
                    return View(model);
                }
                else
                {
                    // The encrypted Mat_ID becomes the {id} of Preview's "invoice/pardakhtonline"
                    // route, and Preview reverses it with Decrypt().ToLong().
                    return Redirect("/invoice/pardakhtonline/" + Security.Encrypt(objLogInvoice.Mat_ID.ToString())); 
                }

            }
            
        }

        #endregion
    }
}
