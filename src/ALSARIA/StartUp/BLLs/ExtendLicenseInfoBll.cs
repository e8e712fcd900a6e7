/*
 * Asks a remote activation server for licence extension information about this installation. The
 * public overload gets the licence from its hash, reads the server base address from
 * configuration, and hands off to the private overload. That overload posts an empty JSON body to
 * the ExtendLicenseInfo endpoint, with the encrypted serial number in the path, and parses the
 * reply as an OperationResult. Unlike the credit check, there is no connectivity test first, and
 * Data is returned as deserialized. A missing configuration row throws HiException; request or
 * status failures return null with details in res.EnglishMessage.
 */
using ALSARIA.Users_BLL;
using System;
using System.Linq;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Users;
using System.Windows.Forms;
using System.Net.Http.Headers;
using System.Net.Http;
using ALSARIA.ViewEntity;
using ALSARIA.Tools;
using System.Threading.Tasks;
using ALSARIA.CallerId;
using ALSARIA.Utility;
using ALSARIA.CallCenter.Campaign;
using System.Security.Principal;
using System.Text.Json;

namespace ALSARIA.StartUp.BLLs
{
    public class ExtendLicenseInfoBll : BLL
    {
        public ExtendLicenseInfoBll(CurrentUserView currentUser)
            : base(currentUser)
        {
        }


        public async Task<OperationResult> CheckExtendLicense(string hashLicense, HesabdariDBDataContext db)
        {
            var licenceConfigurationBll = new LicenceConfigurationBll();
            var licence = licenceConfigurationBll.GetLicence(hashLicense);
          
            // The base address comes from the configuration row with Dom_ID 2175, a different row
            // from the credit check, so the two endpoints can point to different servers. A null
            // Value becomes an empty string.
            var config = db.Configurations.FirstOrDefault(x => x.Dom_ID == 2175);
            if (config == null)
            {
                res.FarsiMessage = "آدرس سرور فعالسازی نرم افزار در منوی تنظیمات تعریف نشده است. این بخش توسط کارشناسان فروش قابل مشاهده است.";
                throw new HiException(res);
            }
            var reqUrl = config.Value ?? "";
            var result = await CheckExtendLicense(reqUrl, licence.SerialNumber);
            if (result != null)
            {
                if (result.IsSuccess)
                {
                    result.Data = result.Data;
                }
            }

            return result;
        }
        private async Task<OperationResult> CheckExtendLicense(string reqUrl, string sn)
        {
            if (reqUrl.EndsWith("/"))
            {
                reqUrl = reqUrl.Substring(0, reqUrl.Length - 1);
            }
            // This empty local string is the POST body. It hides the inherited res field, so the
            // error paths below use this.res.
            string res = "";
            try
            {
                var client = new HttpClient();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                var httpContent = new StringContent(res, System.Text.Encoding.UTF8, "application/json");
                // The serial number goes through Utility.Security.Encrypt before it is placed in
                // the path, whereas the credit check sends it unchanged.
                var message = await client.PostAsync(reqUrl + "/api/ExtendLicenseInfo/" + Utility.Security.Encrypt(sn), httpContent);
                var responseContent = await message.Content.ReadAsStringAsync();
                // The HiException thrown here is caught by the catch below, so a non-OK status
                // also ends in a null return, with the status code kept in this.res.FarsiMessage.
                if (message.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    this.res.FarsiMessage = "خطایی در برقراری ارتباط با سرور مشاهده شد، عدم موجودی منابع فعالسازی نرم افزار و وجود خطای سمت سرویس گیرنده از مهمترین دلایل بروز این خطا می باشد." + " کد خطا: " + ((int)message.StatusCode) + System.Environment.NewLine + responseContent;
                    throw new HiException(this.res);
                }
                var result = Utility.Common.DeserializeObject<OperationResult>(responseContent);
                return result;
                
            }
            catch (Exception ex)
            {

                // Every failure in the request, read or deserialization is turned into a null
                // result, with the exception text added to EnglishMessage.
                this.res.EnglishMessage = "خطایی در برقراری ارتباط با سرور مشاهده شد، عدم موجودی منابع فعالسازی نرم افزار و وجود خطای سمت سرویس گیرنده از مهمترین دلایل بروز این خطا می باشد." + System.Environment.NewLine + ex.Message;
                return null;
            }
        }
    }
    
}
