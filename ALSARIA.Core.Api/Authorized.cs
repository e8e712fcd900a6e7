/*
 * Action filter that gates requests by a session language value, but only in Angular-app mode.
 * Before each action it loads either that session value or cookies named after its fields. When
 * the value is empty and the path is not /login, API paths get 401. Page paths are redirected to
 * the login URL unless their first segment matches a prefix entry that allows unauthorized access.
 */
using System;
using System.Linq;
using Microsoft.AspNetCore.Mvc.Filters;
using System.Dynamic;
using ALSARIA.Utility;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using ALSARIA.Core.Api.Models;

namespace ALSARIA.Core.Api
{
    public class Authorized : ActionFilterAttribute
    {
        private string Username = "";
        private string Pass = "";
        private string Mac_Address = "";
        private string Lang = "";
        private string IpLocation = "";
        private string _langNg = "";
        /// <summary>
        /// In Angular mode only the session entry keyed "_langNg" is read; otherwise each field
        /// takes the cookie of the same name, which is null when that cookie is absent.
        /// </summary>
        public void LoadCookies(HttpRequest Request)
        {
            if (AppConfiguration.App.IsNgApp)
            {
                _langNg = Request.HttpContext.Session.GetString(nameof(_langNg));
            }
            else {
                Username = Request.Cookies[nameof(Username)];
                Pass = Request.Cookies[nameof(Pass)];
                Mac_Address = Request.Cookies[nameof(Mac_Address)];
                Lang = Request.Cookies[nameof(Lang)];
                IpLocation = Request.Cookies[nameof(IpLocation)];
            }
            
        }

        public override void OnActionExecuting(ActionExecutingContext filterContext) {

            LoadCookies(filterContext.HttpContext.Request);
            // Outside Angular mode nothing is checked after loading, so every request proceeds.
            if (!AppConfiguration.App.IsNgApp)
            {

            }
            else
            {
                var langNg = filterContext.HttpContext.Session.GetString(nameof(_langNg));
                // A missing or empty session value is what marks the caller as not signed in.
                if (String.IsNullOrEmpty(langNg))
                {
                    var Router = filterContext.HttpContext.Request.Path.HasValue ? filterContext.HttpContext.Request.Path.Value : "";
                    if (!Router.ToLower().Equals("/login"))
                    {
                        // Tested before the leading slash is removed so both forms match; the test
                        // is case-sensitive, so "/API/x" falls through to the prefix logic.
                        if (Router.StartsWith("api/") || Router.StartsWith("/api/"))
                        {
                            // API callers get 401 with the login URL as the body rather than a
                            // redirect.
                            filterContext.Result = new Microsoft.AspNetCore.Mvc.ContentResult
                            {
                                StatusCode = 401,
                                Content = AppConfiguration.App.LoginUrl
                            };
                            return;
                        }

                        if (Router.StartsWith("/"))
                            Router = Router.Substring(1);
                        // Example: "/Orders/list" becomes "Orders/list" with prefix "Orders"; "/"
                        // becomes "" with an empty prefix, which is replaced by HomeUrl.
                        var prefix = Router.Split('/', StringSplitOptions.None)[0];
                        if (Router == "/" || String.IsNullOrEmpty(prefix))
                        {
                            prefix = AppConfiguration.App.HomeUrl;
                        }

                        if (Router.StartsWith("/"))
                            Router = Router.Substring(1);

                        var item = AppConfiguration.App.Perfixs.FirstOrDefault(a => a.Name.ToLower().Equals(prefix.ToLower()));
                        if (item != null)
                        {
                                // Only prefixes with this flag let the action run without the
                                // session value; other matching prefixes and unknown ones both
                                // redirect.
                                if (item.UseUnAuthorizeController)
                                {
                                    return;
                                }
                                // Passing false makes the redirect temporary (302).
                                filterContext.Result = new Microsoft.AspNetCore.Mvc.RedirectResult(AppConfiguration.App.LoginUrl, false);
                                return;
                        }
                        else
                        {
                            filterContext.Result = new Microsoft.AspNetCore.Mvc.RedirectResult(AppConfiguration.App.LoginUrl, false);
                            return;
                        }
                    }
                }

            }

        }
    }
}
