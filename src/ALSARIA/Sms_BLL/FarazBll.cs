/*
 * Reads an SMS account's balance and sends a text to one or more numbers by posting URL-encoded
 * forms to the configured endpoint. Both methods send the configured user name as the session
 * field along with the password. Each then reads the second element of a bracketed,
 * comma-separated reply. Request failures are caught and become a -1 balance or an error result
 * rather than an exception.
 */
using ALSARIA.Entity;
using ALSARIA.Sms_BLL.Models;
using ALSARIA.Utility;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;

namespace ALSARIA.Sms_BLL
{
    public class FarazBll : BLL
    {
        private SmsConfig config;

        public FarazBll(CurrentUserView currentUser, SmsConfig config, HesabdariDBDataContext db) : base(currentUser)
        {
            this.config = config;
        }

        public string GetSharj()
        {
            // -1 stands for an unknown balance, returned when the request fails or the reply does
            // not have exactly two elements.
            decimal sharj = -1;
            try
            {
                WebRequest request = WebRequest.Create(config.Url);
                request.Method = "post";
                var postData = "session=" + WebUtility.UrlEncode(config.UserName) + "&password=" + WebUtility.UrlEncode(config.Password);
                byte[] byteArray = Encoding.UTF8.GetBytes(postData);
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = byteArray.Length;
                using (Stream dataStream = request.GetRequestStream())
                {
                    dataStream.Write(byteArray, 0, byteArray.Length);
                }
                string responseFromServer;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    Console.WriteLine(((HttpWebResponse)response).StatusDescription);
                    responseFromServer = reader.ReadToEnd();
                    Console.WriteLine(responseFromServer);
                }
                // Trims the outer brackets, splits on commas and strips quotes from each piece, so
                // a reply of ["0","12500.4"] becomes the strings 0 and 12500.4.
                var list = responseFromServer.Trim(new char[] { '[', ']' }).Split(',').Select(x => x.Trim('\"')).ToArray();
                if (list != null && list.Length == 2)
                {
                    // Math.Round on a decimal rounds to the nearest whole number and sends
                    // midpoints to the even neighbour, so both 12500.4 and 12500.5 give 12500.
                    sharj = Math.Round(list[1].ToString().ToDecimal());
                }
            }
            catch (Exception)
            {
                sharj = -1;
            }

            // The Toman currency word is appended, so a failed lookup reads as -1 with the same
            // suffix.
            return sharj.ToString(true) + " تومان";
        }

        public OperationResult SendMessage(string mobile, string body)
        {

            // Numbers arrive as one comma-separated string, and each piece is trimmed. This split
            // runs before the try, so a null mobile throws to the caller.
            string[] strMobile = mobile.Split(',');
            for (int i = 0; i <= strMobile.Length - 1; i++)
            {
                strMobile[i] = strMobile[i].ToString().Trim();
            }
            try
            {

                WebRequest request = WebRequest.Create(config.Url);
                // The numbers go out as a JSON array such as ["a","b"], which is then URL-encoded
                // into the send_to field.
                var mob = JsonConvert.SerializeObject(strMobile);
                request.Method = "post";
                var postData = "session=" + WebUtility.UrlEncode(config.UserName) + "&password=" + WebUtility.UrlEncode(config.Password) + "&msg=" + WebUtility.UrlEncode(body) + "&send_to=" + WebUtility.UrlEncode(mob) + "&line=" + WebUtility.UrlEncode(config.LineSender);
                byte[] byteArray = Encoding.UTF8.GetBytes(postData);
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = byteArray.Length;
                using (Stream dataStream = request.GetRequestStream())
                {
                    dataStream.Write(byteArray, 0, byteArray.Length);
                }
                string responseFromServer;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    Console.WriteLine(((HttpWebResponse)response).StatusDescription);
                    responseFromServer = reader.ReadToEnd();
                }
                decimal rows = -1;
                var list = responseFromServer.Trim(new char[] { '[', ']' }).Split(',').Select(x => x.Trim('\"')).ToArray();
                // Any reply with at least two elements counts as sent, unlike the balance check,
                // which needs exactly two.
                if (list != null && list.Length >= 2)
                {
                    rows = Math.Round(list[1].ToString().ToDecimal());
                    return new OperationResult() { Data = rows, EnglishMessage = "SMS is sent successfully", FarsiMessage = "پیامک با موفقیت ارسال شد" };
                }
                else
                {
                    return new OperationResult() { Data = null, EnglishMessage = "Error in sending Message by Farazsms ", FarsiMessage = "خطا در ارسال پیامک با سامانه فراز اسمس" };
                }
            }
            catch (Exception ex)
            {
                return new OperationResult() { Data = null, EnglishMessage = ex.Message, FarsiMessage = "خطا در ارسال پیامک با سامانه فراز اسمس " };
            }

        }
    }
}
