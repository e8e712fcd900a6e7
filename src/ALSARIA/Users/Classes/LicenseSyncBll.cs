/*
 * Sends the current licence to a remote service and stores the value it returns in configuration.
 * LicenseSync reads the target URL from configuration and posts the licence as a form field with a
 * Security header. It then checks the status code and the returned OperationResult, and saves its
 * Data under ConfigurationType.TokenPayamak. Each failure throws HiException built from res.
 */
using ALSARIA.Configuration_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Users_BLL;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace ALSARIA.Users.Classes
{

    public class LicenseSyncBll : BLL
    {

        public LicenseSyncBll(CurrentUserView currnetUser) : base(currnetUser)
        {

        }
        public async Task<bool> LicenseSync(HesabdariDBDataContext db)
        {
            var configurationBll = new ConfigurationBll(CurrentUser);
            var url = configurationBll.GetConfig(ConfigurationType.آدرس_سامانه_ابری, db);
            // An empty or missing URL stops the sync before any request is made.
            if (string.IsNullOrEmpty(url))
            {
                res.FarsiMessage = Configuration.آدرس_سامانه_ابری_وارد_نشده;
                throw new HiException(res);
            }

            string error = "";
            var client = new HttpClient();
            var values = new Dictionary<string, string>
            {
                { "JsonContent", new ALSARIA.Users_BLL.LicenceConfigurationBll().Create(LicenceStatic.Licence)
                } };
            var content = new FormUrlEncodedContent(values);
            // Clearing and then setting the headers leaves only the form-urlencoded content type
            // on the body.
            content.Headers.Clear();
            content.Headers.ContentType =
                new MediaTypeHeaderValue("application/x-www-form-urlencoded");
            // The header holds the current Persian date as an integer, encrypted by
            // Security.Encrypt.
            client.DefaultRequestHeaders.Add("Security", Security.Encrypt(PersianNowDate.NowInt().ToString()));
            HttpResponseMessage response = await client.PostAsync(url, content);
            string result = await response.Content.ReadAsStringAsync();
            if (response.StatusCode != HttpStatusCode.OK)
            {
                res.FarsiMessage = "عدم ارتباط با سامانه :" + (int)response.StatusCode;
                res.EnglishMessage = result;
                throw new HiException(res);
            }
            var ret = Utility.Common.DeserializeObject<OperationResult>(result);

            if (ret.IsSuccess)
            {
                // A null Data is stored as an empty string.
                error=( ret.Data ?? "").ToString();
            }
            else
            {
                // The service's own result replaces res, so its messages reach the caller through
                // the exception.
                res = ret;
                throw new HiException(res);
            }
            configurationBll.SetConfig(ConfigurationType.TokenPayamak, error, db);
            return true;
        }

    }
}
