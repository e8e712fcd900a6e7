/*
 * Asks a remote activation server how much credit is tied to this installation's licence serial
 * number. The public overload gets the licence from its hash, checks that the network can be
 * reached, and reads the server base address from configuration. It then hands off to the private
 * overload, which posts an empty JSON body to the CreditInfo endpoint and parses the reply as an
 * OperationResult. Missing connectivity or configuration throws HiException with a Farsi message
 * in the inherited res object. Request or status failures return null instead.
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

namespace ALSARIA.StartUp.BLLs
{
    public class ContractInfoBll : BLL
    {
        public ContractInfoBll(CurrentUserView currentUser)
            : base(currentUser)
        {
        }


        public async Task<OperationResult> CheckCredit(string hashLicense, HesabdariDBDataContext db)
        {
            var licenceConfigurationBll = new LicenceConfigurationBll();
            var licence = licenceConfigurationBll.GetLicence(hashLicense);
            var downloader = new DownloadBll(CurrentUser);
            // The reachability check runs first, so an offline machine gets its own message
            // instead of a failed HTTP call further down.
            if (!downloader.PingTest())
            {
                res.FarsiMessage = "بدلیل نداشتن دسترسی به شبکه اینترنت امکان برقراری ارتباط با سرور مرکزی وجود ندارد";
                throw new HiException(res);
            }
            // The server base address is the Value of the configuration row whose Dom_ID is 1510.
            // A null Value becomes an empty string, and the request URL is then only the relative
            // API path.
            var config = db.Configurations.FirstOrDefault(x => x.Dom_ID == 1510);
            if (config == null)
            {
                res.FarsiMessage = "آدرس سرور فعالسازی نرم افزار در منوی تنظیمات تعریف نشده است. این بخش توسط کارشناسان فروش قابل مشاهده است.";
                throw new HiException(res);
            }
            var reqUrl = config.Value ?? "";
            var result = await CheckCredit(reqUrl, licence.SerialNumber);
            if (result != null)
            {
                if (result.IsSuccess)
                {
                    // Data arrives as a deserialized object. Passing its string form through
                    // Deserialize<int> turns it into an int, so on success callers get an int in
                    // Data.
                    result.Data = Utility.Common.Deserialize<int>(result.Data.ToString());
                }
            }

            return result;
        }

        private async Task<OperationResult> CheckCredit(string reqUrl, string sn)
        {
            if (reqUrl.EndsWith("/"))
            {
                reqUrl=reqUrl.Substring(0, reqUrl.Length - 1);
            }
            // This local string is the empty POST body. It hides the inherited res field, which is
            // why the error paths write to this.res.
            string res = "";
            try
            {
                var handler = new HttpClientHandler();
     
                var client = new HttpClient(handler);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                var httpContent = new StringContent(res, System.Text.Encoding.UTF8, "application/json");
                var message = await client.PostAsync(reqUrl + "/api/CreditInfo/" + sn, httpContent);
                var responseContent = await message.Content.ReadAsStringAsync();
                // The HiException thrown here is caught by the catch below, so a non-OK status
                // ends in a null return rather than reaching the caller. The Farsi text with the
                // status code stays in this.res.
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

                // Any exception, including one from deserializing the reply, is reported through
                // EnglishMessage together with a null result.
                this.res.EnglishMessage = "خطایی در برقراری ارتباط با سرور مشاهده شد، عدم موجودی منابع فعالسازی نرم افزار و وجود خطای سمت سرویس گیرنده از مهمترین دلایل بروز این خطا می باشد." + System.Environment.NewLine + ex.Message;
                return null;
            }
        }
    }
}
