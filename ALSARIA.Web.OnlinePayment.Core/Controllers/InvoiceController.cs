/*
 * Serves the invoice page and a captcha image. Index puts an optional positive id into the page
 * model. Captcha makes a random five-letter code, keeps it in session under a key that includes
 * the current hour, and returns it drawn as a JPEG with a random light background and three grey
 * lines.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using ALSARIA.Entity.Context;
using Newtonsoft.Json;
using ALSARIA.Web.OnlinePayment.Core.Models;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Security.Cryptography;

namespace ALSARIA.Web.OnlinePayment.Core.Controllers
{
    /// <summary>
    /// نمایش فاکتور
    /// </summary>
    public partial class InvoiceController : Controller
    {
        [Route("i/{id}"), Route("i"), HttpGet]
        public IActionResult Index(long id)
        {
            PaymentParameterView model = new PaymentParameterView();
            // The id is 0 when neither the route nor the query gives one, so only a positive id
            // sets Mat_ID.
            if (id > 0) { model.Mat_ID = id; }
            return View(model);
        }

        [Route("i/captcha/{id}")]
        public FileContentResult Captcha(string id)
        {
            System.Threading.Thread.Sleep(10);
            string txt = "ABCDEFGHKMNPRSTUVWXY";
            Random random = new Random();
            string txt2 = "";
            for (int i = 0; i < 5; i++)
            {
                string gl = "";
                // count is 0 or 1, so each letter is followed by at most one space.
                for (int count = random.Next(0, 2), y = 0; y < count; y++)
                {
                    gl += " ";
                }
                txt2 += txt[RandomNumberGenerator.GetInt32(txt.Length)] + gl;
            }
            // Spaces are removed, so the stored answer is exactly five letters. The key carries
            // the hour, so a code made at 14:59 is stored under "captcha14", not under the key for
            // hour 15.
            HttpContext.Session.SetString("captcha" + DateTime.Now.Hour.ToString(), txt2.Replace(" ", ""));
            string backg = "789cde";
            // Each colour channel takes one digit from backg, giving a short hex colour such as
            // "#8d7".
            CaptchaGen.NetCore.ImageFactory.BackgroundColor = ColorTranslator.FromHtml("#" + backg[random.Next(0, backg.Length)].ToString() + backg[random.Next(0, backg.Length)].ToString() + backg[random.Next(0, backg.Length)].ToString());
            using MemoryStream memoryStream = CaptchaGen.NetCore.ImageFactory.BuildImage(txt2, 55, 120, int.Parse("22"), 1, ImageFormat.Jpeg);
            using var bmp = Image.FromStream(memoryStream);
            using var g = Graphics.FromImage(bmp);
            backg = "abcdef";
            for (int i = 0; i < 3; i++)
            {
                int v1 = random.Next(0, backg.Length);
                // One digit repeated three times gives a grey such as "#ccc". Next(1, 2) always
                // returns 1, so the pen width is 1.
                using var d = new Pen(ColorTranslator.FromHtml("#" + backg[v1].ToString() + backg[v1].ToString() + backg[v1].ToString()), int.Parse(random.Next(1, 2).ToString()));
                g.DrawLine(d, 0, int.Parse(random.Next(0, 55).ToString()), 120, int.Parse(random.Next(0, 55).ToString()));
            }
            using MemoryStream memoryStream2 = new MemoryStream();
            bmp.Save(memoryStream2, ImageFormat.Jpeg);
            return File(memoryStream2.GetBuffer(), "image/jpeg");
        }


    }
}
