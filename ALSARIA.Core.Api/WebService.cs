/*
 * Forwards a named service call to a central web API on behalf of the current ASP.NET Core
 * request. The public entry points turn null parameter lists into empty ones and scrub each
 * parameter and property value of HTML and SQL fragments in place. They then serialise the service
 * name, the configured token and the two value lists into one JSON object. ExecuteService chains
 * PostRequest, which sends that object as a JSON body, with GenerateOperationResult, which parses
 * the reply into an OperationResult. CallServiceFormDataContent does the same work inline, sends
 * the object as a multipart field and turns failures into a 500 result.
 */
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using FastReport;
using ALSARIA.Core.Api.Models;
using Newtonsoft.Json;

namespace ALSARIA.Core.Api
{
    public class WebService
    {

        /// <summary>
        /// Base address from configuration; routes are built by appending ApiCenter or
        /// ApiCenterFree directly, so it must already end with a slash.
        /// </summary>
        string ApiUrl;

        Microsoft.AspNetCore.Http.HttpResponse Response;
        /// <summary>
        /// Handed to Common.SetAgentName whenever an outgoing client is prepared.
        /// </summary>
        Microsoft.AspNetCore.Http.HttpRequest Request;

        public WebService(Microsoft.AspNetCore.Http.HttpRequest request, Microsoft.AspNetCore.Http.HttpResponse response)
        {
            Response = response;
            Request = request;
            // Read once at construction, so a configuration change afterwards does not reach this
            // instance.
            ApiUrl = AppConfiguration.App.ApiUrl;
        }

        /// <summary>
        /// استفاده از وب سرویس
        /// </summary>
        /// <param name="ServiceName"></param>
        /// <param name="lstParam"></param>
        /// <param name="lstProperties"></param>
        /// <returns></returns>
        public async Task<OperationResult> CallService(string ServiceName, List<ServiceParameter> lstParam = null, List<ServiceProperty> lstProperties = null)
        {
            // Null lists become empty ones, so the ToDictionary calls always have a source; an
            // empty list is sent as an empty param string.
            if (lstParam == null)
                lstParam = new List<ServiceParameter>();

            if (lstProperties == null)
                lstProperties = new List<ServiceProperty>();

             // false selects the ApiCenter route.
             var d = await ExecuteService(ServiceName, lstParam, lstProperties, false);


            return d;

        }

      /// <summary>
        /// استفاده از وب سرویس های رایگان
        /// </summary>
        /// <param name="ServiceName"></param>
        /// <param name="lstParam"></param>
        /// <param name="lstProperties"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public async Task<OperationResult> CallServiceFree(string ServiceName, List<ServiceParameter> lstParam = null, List<ServiceProperty> lstProperties = null)
        {
            // Lists are passed as given, possibly null, since PostRequest replaces nulls itself;
            // true selects the ApiCenterFree route.
            return await ExecuteService(ServiceName, lstParam, lstProperties, true);
        }

        public async Task<OperationResult> CallServiceFormDataContent(string ServiceName, List<ServiceParameter> lstParam = null, List<ServiceProperty> lstProperties = null, bool isFree = false)
        {
           
            // Without a base address no request is attempted and a 500 result is returned at once.
            if (string.IsNullOrEmpty(ApiUrl))
            {
                return new OperationResult()
                {
                    ErrorCode = 500,
                    FarsiMessage = "آدرس وب سرویس پیکربندی نشده",
                    EnglishMessage = "Config Web Api UrlNot",
                    Data = null
                };
            }

            //پاکسازی پارامتر های ورودی - تزریق سایت اسکریپت
            if (lstParam == null)
                lstParam = new List<ServiceParameter>();

            if (lstProperties == null)
                lstProperties = new List<ServiceProperty>();

            // Cleaning writes back into the caller's ServiceParameter objects, so the caller sees
            // the scrubbed values afterwards; HTML cleaning runs before SQL cleaning, and each can
            // be switched off per item.
            foreach (var param in lstParam)
            {
                if (!param.DisableCleanHtml)
                    param.Value = ALSARIA.Utility.Web.CleanHtml(param.Value);
                if (!param.DisableCleanSql)
                    param.Value = ALSARIA.Utility.Web.CleanSql(param.Value);
            }

            foreach (var param in lstProperties)
            {
                if (!param.DisableCleanHtml)
                    param.Value = ALSARIA.Utility.Web.CleanHtml(param.Value);
                if (!param.DisableCleanSql)
                    param.Value = ALSARIA.Utility.Web.CleanSql(param.Value);
            }

            string route = "";

            if (isFree)
                route = $"{ApiUrl}ApiCenterFree";
            else
                route = $"{ApiUrl}ApiCenter";


            var rt = new OperationResult();
           

            using (var httpClient = new HttpClient())
            {
                try
                {
                    httpClient.BaseAddress = new Uri(ApiUrl);
                    // Build up the data to POST.
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("servicename", ServiceName);
                    // Free calls send empty token and encrypt_key fields; other calls send the
                    // configured FreeSiteToken in both.
                    dic.Add("token",  isFree? "" : AppConfiguration.App.FreeSiteToken);
                    dic.Add("encrypt_key", isFree? "" : AppConfiguration.App.FreeSiteToken);
                    // ToDictionary throws on a repeated Key, which the catch below turns into a
                    // 500 result; values are formatted by GetParameters rather than JSON-encoded.
                    dic.Add("param", GetParameters(lstParam.ToDictionary(k => k.Key, k => k.Value)));
                    dic.Add("param_txt", GetParameters(lstProperties.ToDictionary(k => k.Key, k => k.Value)));
                    string txt = JsonConvert.SerializeObject(dic);

                    var content = new MultipartFormDataContent();
                    // The whole JSON object travels as one form field named parameter instead of
                    // as the request body.
                    content.Add(new StringContent(txt), "parameter");
                    new Common().SetAgentName(Request, httpClient);

                    httpClient.Timeout = TimeSpan.FromMinutes(5);
                    

                    var r = httpClient.PostAsync(route, content).Result;
                    // GenerateOperationResult does not read the flag passed here.
                    rt = await GenerateOperationResult(r, false);
                    return rt;
                }
                catch (Exception ex)
                {

                    // Any exception, including a five-minute timeout or a transport error, is
                    // reported with its message in English and a fixed Persian connection-error
                    // text.
                    return new OperationResult()
                    {
                        Data = null,
                        EnglishMessage = ex.Message,
                        FarsiMessage = "خطای ارتباط با سرور",
                        ErrorCode = 500
                    };
                }
            }
        }

        private async Task<OperationResult> ExecuteService(string ServiceName, List<ServiceParameter> lstParam, List<ServiceProperty> lstProperties, bool isFree)
        {
            // PostRequest yields null when ApiUrl is missing or sending throws, and that value
            // goes straight to GenerateOperationResult.
            var response = await PostRequest(ServiceName, lstParam, lstProperties, isFree);
            var rt = await GenerateOperationResult(response, isFree);
            return rt;
        }

        private async Task<HttpResponseMessage> PostRequest(string ServiceName, List<ServiceParameter> lstParam, List<ServiceProperty> lstProperties, bool isFree)
        {


            if (string.IsNullOrEmpty(ApiUrl))
            {
                return null;
            }

            //پاکسازی پارامتر های ورودی - تزریق سایت اسکریپت

            if (lstParam == null)
                lstParam = new List<ServiceParameter>();

            if (lstProperties == null)
                lstProperties = new List<ServiceProperty>();

            foreach (var param in lstParam)
            {
                // Null or empty values become an empty string before cleaning, so the cleaning
                // helpers and Replace always receive a string.
                if(string.IsNullOrEmpty(param.Value))
                   param.Value=""; 
                if (!param.DisableCleanHtml)
                    param.Value = ALSARIA.Utility.Web.CleanHtml(param.Value);
                if (!param.DisableCleanSql)
                    param.Value = ALSARIA.Utility.Web.CleanSql(param.Value);
                param.Value = param.Value.Replace("`", "`").Replace("\"", "\"");
            }

            foreach (var param in lstProperties)
            {
                if(string.IsNullOrEmpty(param.Value))
                   param.Value=""; 
                if (!param.DisableCleanHtml)
                    param.Value = ALSARIA.Utility.Web.CleanHtml(param.Value);
                if (!param.DisableCleanSql)
                    param.Value = ALSARIA.Utility.Web.CleanSql(param.Value);
                param.Value = param.Value.Replace("`", "`").Replace("\"", "\"");
            }

            string route = "";

            if (isFree)
                route = $"{ApiUrl}ApiCenterFree";
            else
                route = $"{ApiUrl}ApiCenter";
            

            var rt = new OperationResult();
            try
            {
                // Build up the data to POST.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("servicename", ServiceName);
                // Unlike CallServiceFormDataContent, the token is sent here even when isFree picks
                // the ApiCenterFree route.
                dic.Add("token",   AppConfiguration.App.FreeSiteToken);
                dic.Add("encrypt_key",  AppConfiguration.App.FreeSiteToken);
                dic.Add("param", GetParameters(lstParam.ToDictionary(k => k.Key, k => k.Value)));
                dic.Add("param_txt", GetParameters(lstProperties.ToDictionary(k => k.Key, k => k.Value)));

                string txt = JsonConvert.SerializeObject(dic);

                // A new client is made per call; the ten-minute timeout below bounds the whole
                // post.
                using (var httpClient = new System.Net.Http.HttpClient())
                {

                // The JSON object is the body itself, sent as UTF-8 application/json, unlike the
                // multipart form in CallServiceFormDataContent.
                var content = new StringContent(txt, Encoding.UTF8, "application/json");

                new Common().SetAgentName(Request, httpClient);

                httpClient.Timeout = TimeSpan.FromMinutes(10);

                // Trim strips whitespace that ApiUrl may carry into the route; responses with
                // non-success status codes are still returned, and only a thrown exception leads
                // to null.
                var response = await httpClient.PostAsync(route.Trim(), content);

                return response;
                }
            }
            catch (Exception ex)
            {

                // Exceptions from duplicate keys in ToDictionary, from serialisation and from
                // timeouts all end here as a null response.
                return null;
            }
        }




        private async Task<OperationResult> GenerateOperationResult(HttpResponseMessage response, bool isFree)
        {
            if (response == null)
            {
                return new OperationResult()
                {
                    Data = null,
                    EnglishMessage = "Server connection error",
                    FarsiMessage = "خطای ارتباط با سرور",
                    ErrorCode = 500
                };
            }

            //دریافت پاسخ وب سرویس
            var s = await response.Content.ReadAsStringAsync();

            // The reply body is parsed into an OperationResult; when parsing yields null an empty
            // result is used instead, so the caller always gets an object.
            var rt = ALSARIA.Utility.Common.DeserializeObject<OperationResult>(s);

            if (rt == null)
            {
                rt = new OperationResult();
            }

            // Only a 200 result that lacks a Persian message gets the default success text; other
            // codes keep whatever the service sent.
            if (string.IsNullOrEmpty(rt.FarsiMessage) && rt.ErrorCode == 200)
            {
                rt.FarsiMessage = "موفق";
            }
            return rt;
        }

        /// <summary>
        /// Joins pairs as key:value separated by commas and wraps them in braces, with no quoting
        /// or escaping; values are trimmed and null becomes empty. For example a=" 5 " and b=null
        /// give {a:5,b:}, while an empty dictionary gives an empty string rather than {}.
        /// </summary>
        private string GetParameters(Dictionary<string, string> lstParam)
        {

            StringBuilder content = new StringBuilder();
            string st = "";
            if (lstParam.Any())
            {
                foreach (KeyValuePair<string, string> _key in lstParam)
                {
                    // The comma goes before every pair except the first, so no trailing separator
                    // appears.
                    if (content.Length > 0)
                    {
                        content.Append(",");
                    }
                    content.Append(_key.Key + ":" + ((_key.Value == null ? "" : _key.Value.Trim())) + "");
                }

                st = "{" + content.ToString() + "}";
            }

            return st;



        }
    }
}
