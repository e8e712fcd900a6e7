/*
 * Looks up the licence by its hash, stops unless a ping succeeds, and reads the contract server
 * URL from the configuration row whose Dom_ID is 1510. CheckCredit passes that URL and the serial
 * number to CheckContractInfo, which posts to the server and deserializes the reply into an
 * OperationResult. On success, CheckCredit replaces the result's Data with a list of integers. The
 * checks before the request throw HiException, while any failure during the request comes back as
 * a null result.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Users_BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace ALSARIA.Tools_BLL;

public class CheckContractInfoBll : Entity.BLL
{
    public CheckContractInfoBll(CurrentUserView currentUser) : base(currentUser)
    {
    }

    public async Task<OperationResult> CheckCredit(string hashLicense, HesabdariDBDataContext db)
    {
        var licenceConfigurationBll = new LicenceConfigurationBll();
        var licence = licenceConfigurationBll.GetLicence(hashLicense);

        var DownloadBll = new DownloadBll(CurrentUser);
        if (!DownloadBll.PingTest())
        {
            res.FarsiMessage = "از قرار داشتن به اینترنت مطمئن شوید ";
            throw new HiException(res);
        }

        Configuration row;
        row = db.Configurations.FirstOrDefault(q => q.Dom_ID == 1510);
        if (row == null)
        {
            res.FarsiMessage = "خطا جمع ارقام کد فعال سازی موقت";
            throw new HiException(res);
        }

        var reqUrl = row.Value ?? "";
        var serialNumber = licence.SerialNumber;

        var res0 = await CheckContractInfo(reqUrl, serialNumber);

        // Data is parsed only when the server reports success; a null or failed result is returned
        // unchanged.
        if (res0 != null && res0.IsSuccess)
        {
            List<int> res1 = Utility.Common.Deserialize<int>(res0.Data.ToString());
            res0.Data = res1;
        }

        return res0;
    }

    /// <summary>
    /// Removes one trailing slash so that appending the query gives "base?sn=..." rather than
    /// "base/?sn=...".
    /// </summary>
    private async Task<OperationResult> CheckContractInfo(string reqUrl, string sn)
    {
        //access this url with sn param.
        if (reqUrl.EndsWith("/"))
            reqUrl = reqUrl.Substring(0, reqUrl.Length - 1);

        try
        {
            var RequestData = "";

            HttpClient httpClient = new HttpClient();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            StringContent content = new StringContent(RequestData, System.Text.Encoding.UTF8, "application/json");

            var rsp = await httpClient.PostAsync(reqUrl + "?sn=" + sn, content);//result type HttpResponseMessage

            var svrReaponse = await rsp.Content.ReadAsStringAsync();

            if (rsp.StatusCode != System.Net.HttpStatusCode.OK)
            {
                res.FarsiMessage = "خطا در تایید اصالت مجوز " + ((int)rsp.StatusCode).ToString() + Environment.NewLine + svrReaponse;
                throw new HiException(res);
            }

            var res1 = Utility.Common.DeserializeObject<OperationResult>(svrReaponse);

            return res1;
        }
        catch (Exception q)
        {
            // The HiException thrown for a non-OK status is also caught here, so every request
            // failure reaches CheckCredit as null and it returns null without throwing.
            res.EnglishMessage = "خطا در تایید اصالت مجوز" + Environment.NewLine + q.Message;
            return null;
        }
    }
}
