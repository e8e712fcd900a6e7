/*
 * Sends one text through an SMS web service that is authenticated by an ApiKey header, posting the
 * receptor and message as a URL-encoded form. The reply body is read both on success and on
 * failure. A failed call's JSON is parsed for the service's own code and message. The outcome is
 * written into res and returned, with ErrorCode 200 meaning sent and 0 or the service's code
 * meaning not sent.
 */
using ALSARIA.Entity;
using ALSARIA.Sms_BLL.Models;
using ALSARIA.Utility;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;

namespace ALSARIA.Sms_BLL
{
    public class GhasedakBll : BLL
    {
        /// <summary>
        /// Added as the ApiKey header on every request and fixed in the constructor, together with
        /// the endpoint URL.
        /// </summary>
        private string _ApiToken;
        private string _url;
        public GhasedakBll(CurrentUserView currentUser) : base(currentUser)
        {
            _ApiToken = "YOUR_GHASEDAK_API_KEY";
             _url = "http://api.ghasedak.me/v2/verification";
        }

        public OperationResult SendMessage(string mobile, string body)
        {
            var data = new Dictionary<string, object>();


            HttpWebResponse httpResponse;
            HttpWebRequest httpWebRequest = null;
            var outputBytes = new byte[0];

            //define http web request
            httpWebRequest = (HttpWebRequest)WebRequest.Create(_url);
            httpWebRequest.Method = "POST";
            httpWebRequest.ContentType = "application/x-www-form-urlencoded";
          
            //add access token value in header
            httpWebRequest.Headers.Add("ApiKey", _ApiToken);

            data.Add("message", body);
            data.Add("receptor", mobile);

            string jsonStringData = JsonConvert.SerializeObject(data);
            jsonStringData = "";
            jsonStringData = data.Keys.Aggregate(jsonStringData, (current, key) => current + string.Format("{0}={1}&", key, data[key]));
            // This is the body that gets written to the stream: receptor and msg, each
            // URL-encoded.
            jsonStringData = "receptor=" + WebUtility.UrlEncode(mobile) + "&msg=" + WebUtility.UrlEncode(body);
            outputBytes = System.Text.Encoding.UTF8.GetBytes(jsonStringData);

            // Opening and writing the request stream happens outside the try, so a connection
            // failure here reaches the caller as an exception rather than as an error result.
            using (var stream = httpWebRequest.GetRequestStream())
            {
                stream.Write(outputBytes, 0, outputBytes.Length);
            }
            string resultString = "";
            // Only WebException is caught. HttpWebRequest also raises it for HTTP error statuses,
            // and in that case ex.Response holds the service's reply.
            try
            {
                using (httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                    {
                        resultString = streamReader.ReadToEnd();
                    }
                }
            }
            catch (WebException ex)
            {
                httpResponse = (HttpWebResponse)ex.Response;
                // Response is null when no reply arrived, for example on a timeout or a
                // name-resolution failure. resultString then stays empty, the parse below fails,
                // and the default code and message remain.
                if (httpResponse != null)
                {
                    using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                    {
                        resultString = streamReader.ReadToEnd();
                    }
                }

                // The service refused the request or it failed: nothing was sent, and the service's
                // own code and message, when it gave them, are reported.
                res.ErrorCode = 0;
                res.FarsiMessage = "ارسال پیامک انجام نشد";
                try
                {
                    var result = JsonConvert.DeserializeObject<GhasedakSmsInfo>(resultString);
                    res.ErrorCode = result.result.code;
                    res.FarsiMessage = result.result.message;
                }
                catch (Exception)
                {

                }
                return res;
            }
            // GetResponse returned without error, and the reply body is read but not inspected.
            res.ErrorCode = 200;

            res.FarsiMessage = "پیامک با موفقیت ارسال شد ";
            res.Data = "";
            return res;
        }


    }
}
