/*
 * Decides whether the update server offers a version newer than the installed one. CheckUpdate
 * runs its checks in order: the user's update configuration must exist, a ping test must pass,
 * then the stored source address is posted to. TestConnetctionString sends a form field and a
 * date-based header key, parses the server's reply and stores the returned version in _NewVersion,
 * which CheckUpdate then compares with the installed version. Every exit leaves a text in
 * LastOperationResult for the caller to show.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using System.Net.Http;
using System.Net.Http.Json;
using System.Net.Http.Headers;

using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Common_BLL;

namespace ALSARIA.Common
{
    public class CheckForUpdate
    {
        /// <summary>
        /// Holds either the reason for the last failure or, after success, the new version text.
        /// </summary>
        public string LastOperationResult { get; set; }

        public async Task<bool> CheckUpdate()
        {
            DownloadBll downloadBll = new DownloadBll(UserStatic.CurrentUser);

            bool resultExsistConfig;
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                resultExsistConfig = downloadBll.ExsistUpdateConfig(db);
                if (resultExsistConfig == false)
                {
                    LastOperationResult = "کاربر مورد نظر به آدرس دریافت بروزرسانی دسترسی ندارد.";
                    return false;
                }
            }

            bool resultPingTest = downloadBll.PingTest();
            if (resultPingTest == false)
            {
                LastOperationResult = "آدرس بروزرسانی خالی است.";
                return false;
            }

            string recUrl;
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                recUrl = db.Configurations.FirstOrDefault(c => c.Dom_ID == (int)ConfigurationType.UpdateSourceURL).Value;
                // Must run before the comparison below, because it is the only place that fills
                // _NewVersion.
                bool resultPost = await TestConnetctionString(recUrl);
                if (resultPost == false)
                {
                    return false;
                }

                int currentVersion = downloadBll.GetCurrentVersion(db);
                // Continues only when the server version is strictly greater, e.g. server 1403 and
                // installed 1402; equal or lower returns false.
                if (Types.ToInt(_NewVersion) <= currentVersion)
                {
                    LastOperationResult = "نسخه آپدیت موجود است.";
                    return false;
                }
            }

            // The "####" format writes the number without padding, so 1403 becomes "1403".
            LastOperationResult = NewVersion.ToString("####");
            return true;
        }

        private async Task<bool> TestConnetctionString(string req)
        {
            try
            {
                string GuInfo = GetUpDateUnUsedType();

                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("GuInfo", GuInfo);

                string result = "";

                var httpClientHandler = new HttpClientHandler();

                using (var httpClient = new HttpClient(httpClientHandler))
                {
                    httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    var contentDataLogin = new System.Net.Http.FormUrlEncodedContent(dic);
                    // Clears the default content headers, then sets the form content type
                    // explicitly.
                    contentDataLogin.Headers.Clear();
                    contentDataLogin.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");

                    // The key is derived from the current Persian date, so it is rebuilt on every
                    // request.
                    httpClient.DefaultRequestHeaders.Add("HiKey", Security.Encrypt(PersianNowDate.NowInt().ToString()));

                    HttpResponseMessage requestResponse = await httpClient.PostAsync(req, contentDataLogin);

                    string postResource22;

                    // The body is read before the status check so that error replies can include
                    // it in the message.
                    postResource22 = await requestResponse.Content.ReadAsStringAsync();

                    if (requestResponse.StatusCode != System.Net.HttpStatusCode.OK)
                    {
                        LastOperationResult = "خطای وب سرویس بروزرسانی " + "\r\n" + ((int)requestResponse.StatusCode).ToString() + "\r\n" + postResource22;
                        return false;
                    }
                    else
                    {
                        OperationResult serverResult = ALSARIA.Utility.Common.DeserializeObject<OperationResult>(postResource22);

                        // A failed server result falls through to the final return false, keeping
                        // both server messages.
                        if (serverResult.IsSuccess == false)
                        {
                            LastOperationResult = serverResult.FarsiMessage + "\r\n" + serverResult.EnglishMessage;
                        }
                        else
                        {
                            // Data is read as a list of strings whose first element is the
                            // version; an empty list throws and is caught below.
                            List<string> ch = ALSARIA.Utility.Common.Deserialize<string>(serverResult.Data.ToString());
                            _NewVersion = ch[0];
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including network or parsing failures, becomes a message and the
                // method returns false.
                LastOperationResult = "خطا در بررسی ارتباط با سرور بروزرسانی" + "\r\n" + ex.Message;
            }
            return false;
        }

        /// <summary>
        /// Reads the UpdateUnUsedType setting, which is sent to the server as the GuInfo form
        /// field.
        /// </summary>
        private string GetUpDateUnUsedType()
        {
            string result = "";
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                result = (new ALSARIA.Configuration_BLL.ConfigurationBll(UserStatic.CurrentUser).GetConfig(ConfigurationType.UpdateUnUsedType, db));
                return result;
            }
        }
        /// <summary>
        /// Converts the stored text on every read.
        /// </summary>
        public int NewVersion { get { return Types.ToInt(_NewVersion); } }
        private string _NewVersion = "";
    }
}
