/*
 * Serves the HTML shell page for a single-page module chosen from the request URL. View works out
 * the module name from the url or from the configured home URL and matches it against the
 * configured routes. It then lists the module's bundle files from its resources folder, gives each
 * file a load order and passes an NgClass to Index. Index writes the whole page into one
 * StringBuilder: head stylesheets, embedded fragments, hidden inputs carrying user and
 * configuration values, and finally the module scripts in order. RenderStyles supplies the inline
 * icon-font CSS placed in the head. Each call rereads the folder and rebuilds the page.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc;
using System.Text;
using Microsoft.Extensions.Caching.Memory;
using System.Linq;
using System.Data;
using ALSARIA.Entity;


using ALSARIA.Enums;
using ALSARIA.ViewEntity;
using System.IO;
using ALSARIA.Core.Api.Models;
using ALSARIA.Utility;



using System.Security.Cryptography;
using System.IO.Compression;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using ALSARIA.Authentication_BLL;
using Encryption;

namespace ALSARIA.Core.Api
{
    /// <summary>
    /// Holds no fields; every value comes from the method arguments or from AppConfiguration.App,
    /// so one instance can serve any request.
    /// </summary>
    public class HiView
    {    
        /// <summary>
        /// Writes the page in a fixed order. The head gets the base URL, framework CSS, inline icon
        /// CSS, the main stylesheet and then the override styles. The body gets the module CSS,
        /// embedded fragments and hidden inputs, with scripts last, so the inputs are already in
        /// the DOM when the module scripts run. The text is returned as a text/html ContentResult.
        /// </summary>
        public ContentResult Index(NgClass model , CurrentUserView CurrentUser,bool isAuthorized)
        {
                StringBuilder sb = new StringBuilder();

                sb.Append(@"<!DOCTYPE html>" + Environment.NewLine);
                sb.Append(@"<html dir='rtl' lang='fa-IR' style='height:100%;background-color:#364150'>" + Environment.NewLine);
                sb.Append(@"<head>" + Environment.NewLine);

                // Sets the document base URL to '/' plus the module name, e.g. '/acc' for AppName
                // 'acc'. The module's own scripts and styles use site-absolute paths, so they do
                // not depend on it.
                sb.Append(@"<base href='/" + model.AppName + @"' target='_self' />" + Environment.NewLine);
                sb.Append(@"<meta name=""viewport"" content=""width=1200,initial-scale=.7,maximum-scale=1.0,minimum-scale=.3"" />" + Environment.NewLine);
                // Inserts an embedded text fragment selected by its numeric key; every
                // ReadEmbeddedText call below works the same way, and this sequence fixes where
                // each fragment lands in the page.
                sb.Append(CryptoHelper.ReadEmbeddedText(22932) + Environment.NewLine);

                // Two more embedded fragments go into the head only when the request is not
                // authorized.
                if (!isAuthorized)
                {
                    sb.Append(CryptoHelper.ReadEmbeddedText(23080) + Environment.NewLine);
                    sb.Append(CryptoHelper.ReadEmbeddedText(23324) + Environment.NewLine);
                }

                sb.Append(@"<title dir='rtl'>" + model.AppTitle + @"</title>" + Environment.NewLine);
                sb.Append(@"<meta charset=""utf-8""><meta http-equiv=""Content-Type"" />" + Environment.NewLine);
                // When PWA is enabled, a second base element with href '/' is written after the
                // one above.
                if (AppConfiguration.App.EnablePwa)
                {
                    sb.Append(@"<base href=""/"">" + Environment.NewLine);
                }
                // Framework assets are addressed by plain concatenation with the cdn prefix, so
                // the prefix must end with '/'; e.g. a cdn of '/static/' gives
                // '/static/css/danfonts.css'.
                sb.Append(@"<link href='" + AppConfiguration.App.cdn + @"css/danfonts.css' rel='stylesheet'>" + Environment.NewLine);

                // LoadLatestBootstrapVersion chooses the .latest builds, which add a theme file,
                // or the older pair. In both cases the RTL and switch sheets follow and apply on
                // top.
                if (AppConfiguration.App.LoadLatestBootstrapVersion)
                {
                    sb.Append(@"<link rel='stylesheet' href='" + AppConfiguration.App.cdn + @"css/bootstrap.min.latest.css'>" + Environment.NewLine);
                    sb.Append(@"<link rel='stylesheet' href='" + AppConfiguration.App.cdn + @"css/bootstrap-extended.min.latest.css'>" + Environment.NewLine);
                    sb.Append(@"<link rel='stylesheet' href='" + AppConfiguration.App.cdn + @"css/bootstrap-theme.min.latest.css'>" + Environment.NewLine);
                }
                else
                {
                    sb.Append(@"<link rel='stylesheet' href='" + AppConfiguration.App.cdn + @"css/bootstrap.min.css'>" + Environment.NewLine);
                    sb.Append(@"<link rel='stylesheet' href='" + AppConfiguration.App.cdn + @"css/bootstrap-extended.min.css'>" + Environment.NewLine);
                }


                sb.Append(@"<link rel='stylesheet' href='" + AppConfiguration.App.cdn + @"css/bootstrap-rtl.min.css'>" + Environment.NewLine);
                sb.Append(@"<link rel='stylesheet' href='" + AppConfiguration.App.cdn + @"css/bootstrap-switch.css'>" + Environment.NewLine);

                // The inline icon CSS from RenderStyles comes before base.min.main.css, and each
                // override stylesheet follows in the order View added them. For rules of equal
                // specificity the later sheet wins, so overrides take precedence over the main
                // sheet.
                sb.Append(model.RenderStyles + Environment.NewLine);
                sb.Append(@"<link rel='stylesheet' href='" + AppConfiguration.App.cdn + @"css/base.min.main.css' >" + Environment.NewLine);
                foreach (var itemStyles in model.LstRenderStyles)
                {
                    sb.Append(@"<link rel='stylesheet' href='" + itemStyles.Name + @"' >" + Environment.NewLine);
                }

                // EnablePushNotification is checked in three places: this stylesheet, a body
                // fragment and two scripts at the end. They are emitted together or not at all.
                if (AppConfiguration.App.EnablePushNotification)
                {
                    sb.Append(@"<link rel='stylesheet' href='" + AppConfiguration.App.cdn + @"css/jquery.notifyBar.css' >" + Environment.NewLine);
                }
                sb.Append(CryptoHelper.ReadEmbeddedText(25768) + Environment.NewLine);

                sb.Append(@"</head>" + Environment.NewLine);
                sb.Append(@"<body style='height:unset;overflow-y: auto;'>" + Environment.NewLine);

                if (AppConfiguration.App.EnablePushNotification)
                {
                    sb.Append(CryptoHelper.ReadEmbeddedText(27596) + Environment.NewLine);
                }

                // The module's own CSS bundles are linked inside the body rather than the head, in
                // the order View sorted them.
                foreach (var itemStyle in model.Styles)
                {
                    sb.Append(@"<link rel='stylesheet' href='" + itemStyle.Name + @"' >" + Environment.NewLine);
                }

                // Five embedded fragments follow in a fixed order, before the user data block.
                sb.Append(CryptoHelper.ReadEmbeddedText(27742) + Environment.NewLine);
                sb.Append(CryptoHelper.ReadEmbeddedText(27798) + Environment.NewLine);
                sb.Append(CryptoHelper.ReadEmbeddedText(27822) + Environment.NewLine);
                sb.Append(CryptoHelper.ReadEmbeddedText(27880) + Environment.NewLine);
                sb.Append(CryptoHelper.ReadEmbeddedText(27906) + Environment.NewLine);



                // The user block is written only for a non-null user with a positive ID; other
                // requests get just the configuration inputs further down.
                if (CurrentUser != null && CurrentUser.ID > 0)
                {
                    sb.Append(@"<div id='HiddenDataDiv'>" + Environment.NewLine);

                    // The database handle is used only for the organization-coding flag computed
                    // further down.
                    var Db = new Common().GetDb();

                    sb.Append(@"<input type='hidden' value='" + CurrentUser.ID + @"' id='UserHID'>" + Environment.NewLine);

                    sb.Append(@"<input type='hidden' value='" + CurrentUser.Taf_ID + @"' id='AuthHID'>" + Environment.NewLine);                    

                    // The fiscal-period fields read CurrentUser.Current, so Current must be
                    // non-null whenever the user ID is positive, or these lines throw.
                    sb.Append(@"<input type='hidden' value='" + CurrentUser.Current.FC_ID + @"' id='FiscalHID'>" + Environment.NewLine);
                    sb.Append(@"<input type='hidden' value='" + CurrentUser.Current.Pro_ID_VahedMali + @"' id='ProIDHID'>" + Environment.NewLine);
                    sb.Append(@"<input type='hidden' value='" + CurrentUser.Current.Date + @"' id='CurrDateHID'>" + Environment.NewLine);
                    sb.Append(@"<input type='hidden' value='" + CurrentUser.Current.Year + @"' id='CurrYearHID'>" + Environment.NewLine);
                    sb.Append(@"<input type='hidden' value='" + CurrentUser.Current.Month + @"' id='CurrMonthHID'>" + Environment.NewLine);
                    sb.Append(@"<input type='hidden' value='" + CurrentUser.Current.Day + @"' id='CurrDayHID'>" + Environment.NewLine);
                    // PrvDateHID holds today's integer date passed through
                    // PersianNowDate.AddToDate with -10.
                    sb.Append(@"<input type='hidden' value='" + PersianNowDate.AddToDate(PersianNowDate.NowInt(), -10) + @"' id='PrvDateHID'>" + Environment.NewLine);

                    // The year is padded to four digits and a fixed month and day are appended,
                    // e.g. year 1402 gives '1402/12/29'.
                    sb.Append(@"<input type='hidden' value='" + CurrentUser.Current.Year.ToString("0000") + "/12/29" + @"' id='LastYearDateHID'>" + Environment.NewLine);
                    // Year, two-digit month and a fixed suffix are joined, e.g. year 1402 and
                    // month 7 give '1402070010'.
                    sb.Append(@"<input type='hidden' value='" + CurrentUser.Current.Year.ToString("0000") + CurrentUser.Current.Month.ToString("00") + "0010" + @"' id='FirstMonthDateHID'>" + Environment.NewLine);

                    // DateDiff stays 0 when no expiration date is set (0) or the stored value is
                    // not a valid date. Otherwise it is PersianNowDate.DateDiff from today to the
                    // expiration date.
                    int DateDiff = 0;
                    if (CurrentUser.UserExpirationDate > 0 && PersianNowDate.IsValidDate(CurrentUser.UserExpirationDate))
                    {
                        DateDiff = PersianNowDate.DateDiff(PersianNowDate.NowInt(), CurrentUser.UserExpirationDate);
                    }
                    sb.Append(@"<input type='hidden' value='" + CurrentUser.UserExpirationDate + @"' id='UserExpirationDateHID'>" + Environment.NewLine);
                    // In a custom numeric format '/' is copied literally, so 14021229 becomes
                    // '1402/12/29', and an unset 0 becomes '0000/00/00'.
                    sb.Append(@"<input type='hidden' value='" + CurrentUser.UserExpirationDate.ToString("0000/00/00") + @"' id='UserExpirationDateTxtHID'>" + Environment.NewLine);
                    sb.Append(@"<input type='hidden' value='" + DateDiff + @"' id='UserExpirationDateDiffHID'>" + Environment.NewLine);

                    sb.Append(@"<input type='hidden' value='" + CurrentUser.Current.Day + @"' id='CurrDayHID'>" + Environment.NewLine);
                    sb.Append(@"<input type='hidden' value='" + PersianDate.GetCurrentDateInt() + @"' id='CurrentTarafHesabCodingDateFull'>" + Environment.NewLine);

                    // HtmlEncode turns quotes and angle brackets in the display name into
                    // entities, so the name cannot close the value attribute early.
                    sb.Append(@"<input type='hidden' value='" + System.Net.WebUtility.HtmlEncode(CurrentUser.Name) + @"' id='UserHID' name='UserHID'>" + Environment.NewLine);

                    // ConfigAuthenticationBll evaluates the flag for this user against the
                    // database. Boolean ToString gives 'True' or 'False', which is lowered to
                    // 'true' or 'false' here and for IsAdmin below.
                    sb.Append(@"<input type='hidden' value='" + new ConfigAuthenticationBll(CurrentUser).IsCodingToBasicInformationBasedOnOrgnization(Db).ToString().ToLower() + @"' id='IsCodingToBasicInformationBasedOnOrgnization'>" + Environment.NewLine);
                    sb.Append(@"<input type='hidden' value='" + CurrentUser.IsAdmin.ToString().ToLower() + @"' id='IsAdmin'>" + Environment.NewLine);


                    // Organization IDs are joined with commas, e.g. [3, 7] becomes '3,7'; an empty
                    // list gives an empty value.
                    sb.Append(@"<input type='hidden' value='" + string.Join(",", CurrentUser.lstOrgIds) + @"' id='lstOrgIds'>" + Environment.NewLine);
                    sb.Append(@"</div>" + Environment.NewLine);
                }

                // From here on, the configuration inputs are written for every request, signed in
                // or not, after one more embedded fragment.
                sb.Append(CryptoHelper.ReadEmbeddedText(28860) + Environment.NewLine);
                sb.Append(@"<input type='hidden' value='" + AppConfiguration.App.cdn + @"' id='cdn'>" + Environment.NewLine);
                sb.Append(@"<input type='hidden' value='" + AppConfiguration.App.LoginUrl + @"' id='LoginUrl'>" + Environment.NewLine);
                sb.Append(@"<input type='hidden' value='" + AppConfiguration.App.HomeUrl + @"' id='HomeUrl'>" + Environment.NewLine);
                sb.Append(@"<input type='hidden' value='" + AppConfiguration.App.RegisterUrl + @"' id='RegisterUrl'>" + Environment.NewLine);
                sb.Append(@"<input type='hidden' value='" + AppConfiguration.App.AppTitle + @"' id='AppTitle'>" + Environment.NewLine);
                sb.Append(@"<input type='hidden' value='" + AppConfiguration.App.BgImageUrl + @"' id='BgImageUrl'>" + Environment.NewLine);
                sb.Append(@"<input type='hidden' value='" + AppConfiguration.App.MaxCreditDate + @"' id='MaxCreditDate'>" + Environment.NewLine);
                sb.Append(@"<input type='hidden' value='" + AppConfiguration.App.MaxCreditDateString + @"' id='MaxCreditDateString'>" + Environment.NewLine);

                // ShowCaptcha is lowered the same way as the other boolean values, giving 'true'
                // or 'false'.
                sb.Append(@"<input type='hidden' value='" + AppConfiguration.App.ShowCaptcha.ToString().ToLower() + @"' id='ShowCaptcha'>" + Environment.NewLine);

                sb.Append(@"</div>" + Environment.NewLine);

                // Scripts are written in the order View sorted them by Index, so lower indexes
                // load and run first; the push notification scripts come after all module scripts.
                foreach (var itemJs in model.Scripts)
                {
                    sb.Append(@"<script type='text/javascript' language='javascript' src='" + itemJs.Name + @"'></script>" + Environment.NewLine);
                }

                if (AppConfiguration.App.EnablePushNotification)
                {
                    sb.Append(@"<script type='text/javascript' language='javascript' src='" + AppConfiguration.App.cdn + @"js/jquery.notifyBar.js'></script>" + Environment.NewLine);
                    sb.Append(@"<script type='text/javascript' language='javascript' src='" + AppConfiguration.App.cdn + @"js/push-notification.js'></script>" + Environment.NewLine);
                }

                sb.Append(@"</body>" + Environment.NewLine);      
                sb.Append(@"</html>" + Environment.NewLine);

                return new ContentResult { ContentType = "text/html", Content = sb.ToString() };
        }


        /// <summary>
        /// Decides which module to serve and builds its file lists. The url's first path segment
        /// takes precedence over the configured home URL. An unknown module name or a missing
        /// resources folder ends with a short HTML response instead of the page.
        /// </summary>
        public ActionResult View(string url, CurrentUserView CurrentUser, bool isAuthorized)
        {
            // TextIgn is the leading text of both failure responses below.
            string TextIgn = @"<form asp-action='Login' method='post'>";

            string prefix= string.Empty;

            // Both branches take HomeUrl and fall back to 'lms' when it is null, so the default
            // module is the same whatever isAuthorized is.
            if (isAuthorized)
            {
                prefix = AppConfiguration.App.HomeUrl ?? "lms";
            }
            else
            {
                prefix = AppConfiguration.App.HomeUrl ?? "lms";
            }

            // One leading slash is removed, e.g. '/lms' becomes 'lms', so the default can match a
            // route name.
            if (prefix.StartsWith("/"))
            {
                prefix = prefix.Substring(1, prefix.Length - 1);
            }


            // For '/acc/report', Split gives ['', 'acc', 'report'] and element 1, 'acc', becomes
            // the prefix. The url must begin with '/': a url like 'acc' splits into one element,
            // and the list indexer throws.
            if (!string.IsNullOrEmpty(url) && url != "/")
            {
               
                prefix = url.Split('/').ToList()[1];
            }


            // Route names are compared case-insensitively and the first match is taken, so 'ACC'
            // and 'acc' select the same route.
            PnRoute route = AppConfiguration.App.Perfixs.FirstOrDefault(a => a.Name.ToLower().Equals(prefix.ToLower()));
            if (route == null)
            {
                // No status code is set on this ContentResult, so it is sent with status 200. Its
                // body is TextIgn followed by a short Persian message.
                return new ContentResult { ContentType = "text/html", Content = TextIgn + @"پاسخ نامعتبر" };
            }
            else
            {
                // The folder is resolved from the process working directory. Its relative part
                // matches the URL path given to each file further down, so the site must serve
                // this folder at /resources/app.<route>/.
                string dir = System.Environment.CurrentDirectory + @"/resources/app." + route.Name + "/";
                if (!Directory.Exists(dir))
                {
                    return new ContentResult { ContentType = "text/html", Content = TextIgn};

                }

                List<string> Files = new List<string>();
                List<JsFile> JsFiles = new List<JsFile>();
                List<CssFile> CssFiles = new List<CssFile>();
                // Directory.GetFiles lists only the files directly in the folder; subfolders are
                // not searched.
                List<string> ListPath = Directory.GetFiles(dir).ToList();
                foreach (var PathItem in ListPath)
                {
                    // Keeps the part after the last '/', e.g.
                    // '/srv/app/resources/app.acc/vendor.1a2b.js' gives 'vendor.1a2b.js'.
                    Files.Add(PathItem.Substring(PathItem.LastIndexOf("/") + 1, PathItem.Length - 1 - PathItem.LastIndexOf("/")));
                }

                // Keeps only .js and .css files whose names start, ignoring case, with inline,
                // polyfills, scripts, styles, vendor, main or runtime. For example 'styles.abc.css' and
                // 'runtime.abc.js' stay, while 'favicon.ico' and 'assets.json' are dropped.
                Files = Files.Where(a => (a.ToLower().EndsWith(".js") || a.ToLower().EndsWith(".css"))
                    && ((a.ToLower().StartsWith("inline") || a.ToLower().StartsWith("polyfills") || a.ToLower().StartsWith("scripts")
                    || a.ToLower().StartsWith("styles") || a.ToLower().StartsWith("vendor") || a.ToLower().StartsWith("main"))
                     || (a.ToLower().StartsWith("runtime")))
                ).ToList();

                // The remaining files are split into script and stylesheet lists by extension.
                foreach (var item in Files)
                {
                    if (item.EndsWith(".js"))
                    {
                        JsFiles.Add(new JsFile() { Name = item });
                    }
                    else if (item.EndsWith(".css"))
                    {
                        CssFiles.Add(new CssFile() { Name = item });
                    }
                }

                // Script load order is styles 5, polyfills 10, runtime 11, vendor 15, main 20, and 100 for
                // every other kept name such as inline or scripts. For example, runtime, vendor,
                // scripts and polyfills files are emitted as polyfills, runtime, vendor, scripts.
                for (int i = 0; i < JsFiles.Count; i++)
                {
                    if (JsFiles[i].Name.ToLower().StartsWith("runtime"))
                    {
                        JsFiles[i].Index = 11;
                    }
                    else if (JsFiles[i].Name.ToLower().StartsWith("styles"))
                    {
                        JsFiles[i].Index = 5;
                    }
                    else if (JsFiles[i].Name.ToLower().StartsWith("polyfills"))
                    {
                        JsFiles[i].Index = 10;
                    }
                    else if (JsFiles[i].Name.ToLower().StartsWith("vendor"))
                    {
                        JsFiles[i].Index = 15;
                    }
                    else if (JsFiles[i].Name.ToLower().StartsWith("main"))
                    {
                        JsFiles[i].Index = 20;
                    }
                    else
                    {
                        JsFiles[i].Index = 100;
                    }
                    // The bare name becomes a site-absolute URL under /resources/app.<route>/,
                    // matching the folder read above.
                    JsFiles[i].Name = @"/resources/app." + route.Name + "/" + JsFiles[i].Name;

                }

                // Every stylesheet gets Index 1, so the sort below leaves them in folder listing
                // order.
                for (int i = 0; i < CssFiles.Count; i++)
                {
                    CssFiles[i].Index = 1;
                    CssFiles[i].Name = @"/resources/app." + route.Name + "/" + CssFiles[i].Name;
                }

                // OrderBy is a stable sort, so scripts with equal Index, such as inline and
                // scripts at 100, keep the order Directory.GetFiles returned them in.
                JsFiles = JsFiles.OrderBy(a => a.Index).ToList();
                CssFiles = CssFiles.OrderBy(a => a.Index).ToList();



                // RenderStyles is evaluated here and stored on the model as one HTML string;
                // AppName and AppTitle come from the matched route and feed the base URL and the
                // page title.
                NgClass ngClass = new NgClass() { Scripts = JsFiles, Styles = CssFiles, AppName = route.Name, AppTitle = route.Title,RenderStyles= RenderStyles() };


                // The list is created if NgClass left it null, because Index loops over it
                // unconditionally.
                if (ngClass.LstRenderStyles == null)
                {
                    ngClass.LstRenderStyles = new List<CssFile>();
                }
                // Each configured override stylesheet is added with a rising Index, e.g. two
                // entries get 0 and 1; a null OverrideStyles leaves the list empty.
                int indexStl = 0;
                    if (AppConfiguration.App.OverrideStyles != null)
                    {
                        foreach (string item in AppConfiguration.App.OverrideStyles)
                        {
                            ngClass.LstRenderStyles.Add(new CssFile() { Index = indexStl, Name = item });
                            indexStl++;
                        }
                    }

                // Page building is handed to Index with the same user and authorization flag.
                return Index(ngClass, CurrentUser, isAuthorized);
            }

           
        }

        /// <summary>
        /// Returns three inline style blocks. Each declares the 'Material Icons' font from a
        /// different cdn path together with the .material-icons class, and the third also sets
        /// font-display: block and carries a set of keyframe rules. The class rules have equal
        /// specificity, so where they differ the values in later blocks take precedence.
        /// </summary>
        private string RenderStyles()
        {
            // The three font URLs are plain concatenations with the cdn prefix, so the prefix
            // needs its trailing '/'.
            string cdn = AppConfiguration.App.cdn + "css/materialIcons/material-icons.min.css";
            string cdn1 = AppConfiguration.App.cdn + "css2/material-icons.css";
            string cdn2 = AppConfiguration.App.cdn + "css2/material-icons2.css";

            StringBuilder sb = new StringBuilder();

            // The pieces are concatenated into one long line, padding spaces included; CSS ignores
            // this whitespace, so the rules remain valid.
            sb.Append("                            <style>                                                       " +
               "                     @font-face {                                                                " +
               "                   	font-family: 'Material Icons';                                                  " +
               "                     font-style: normal;                                                       " +
               "                     font-weight: 400;" +
               "                     src: url(" + cdn + @") format('woff2'); }" +
               "                    .material-icons {                                                                 " +
               "                     font-family: 'Material Icons';                                                  " +
               "                     font-weight: normal;                                                        " +
               "                     font-style: normal;                                                         " +
               "                     font-size: 24px;  /* Preferred icon size */                                    " +
               "                     display: inline-block;    line-height: 1;    text-transform: none;   " +
               "                     letter-spacing: normal;   word-wrap: normal;      white-space: nowrap;  " +
               "                     direction: ltr;                   -webkit-font-smoothing: antialiased;" +
               "                       /* Support for all WebKit browsers. */                                                                                                                             " +
               "                      -webkit-font-smoothing: antialiased;                                                                                                                              " +
               "                      /* Support for Safari and Chrome. */                                                                                                                              " +
               "                      text-rendering: optimizeLegibility;   /* Support for Firefox. */                                                                                                   " +
               "                      -moz-osx-font-smoothing: grayscale;  /" +
               @"* Support for IE. */                                                                                                                                                                 " +
               "                      font-feature-settings: 'liga';}" +
               "             </style>" +
               "                        " +
               "        " +
               "            <style>" +
               "                        " +
               "                @font-face {" +
               "                	font-family: 'Material Icons';" +
               "                	font-style: normal;" +
               "                	font-weight: 400;" +
               "                	src: url(" + cdn1 + @") format('woff2');" +
               "                }" +
               "                .material-icons {                                                                 " +
               "                  font-family: 'Material Icons';                                                  " +
               "                  font-weight: normal;                                                        " +
               "                  font-style: normal;                                                         " +
               "                  font-size: 24px;  /* Preferred icon size */                                    " +
               "                  display: inline-block;    line-height: 1;    text-transform: none;   " +
               "                  letter-spacing: normal;   word-wrap: normal;      white-space: nowrap;  " +
               "                  direction: ltr;" +
               "                " +
               "                /* Support for all WebKit browsers. */" +
               "                -webkit-font-smoothing: antialiased;" +
               "                /* Support for Safari and Chrome. */" +
               "                text-rendering: optimizeLegibility;" +
               "                /* Support for Firefox. */" +
               "                -moz-osx-font-smoothing: grayscale;" +
               "                /* Support for IE. */" +
               "                font-feature-settings: 'liga';" +
               "                }" +
               "                        " +
               "            </style>" +
               "                        " +
               "        " +
               "            <style>" +
               "                        " +
               "                .grid__col--col1{}@keyframes fa-rotate-45{100%{-webkit-transform:rotate(1turn);transform:rotate(1turn)}}@-webkit-keyframes fa-rotate-90{to{-webkit-transform:scaleY(-1);transform:scaleY(-1)}}@keyframes fa-rotate-90{to{-webkit-transform:scaleY(-1);transform:scaleY(-1)}}@-webkit-keyframes fa-rotate-180{to{-webkit-transform:scale(-1);transform:scale(-1)}}@keyframes fa-rotate-180{to{-webkit-transform:scale(-1);transform:scale(-1)}}@-webkit-keyframes fa-rotate-270{to{-webkit-transform:scaleX(-1);transform:scaleX(-1)}}@keyframes fa-rotate-270{to{-webkit-transform:scaleX(-1);transform:scaleX(-1)}}" +
               "                @font-face {" +
               "                font-family: 'Material Icons';" +
               "                font-style: normal;" +
               "                font-weight: 400;" +
               "                font-display: block;" +
               "                src: url(" + cdn2 + @") format('woff2');" +
               "                }" +
               "                .material-icons {" +
               "                font-family: 'Material Icons';" +
               "                font-weight: normal;" +
               "                font-style: normal;" +
               "                font-size: 24px;  /* Preferred icon size */" +
               "                display: inline-block;" +
               "                line-height: 1;" +
               "                text-transform: none;" +
               "                letter-spacing: normal;" +
               "                word-wrap: normal;" +
               "                white-space: nowrap;" +
               "                direction: ltr;" +
               "                " +
               "                /* Support for all WebKit browsers. */" +
               "                -webkit-font-smoothing: antialiased;" +
               "                /* Support for Safari and Chrome. */" +
               "                text-rendering: optimizeLegibility;" +
               "                /* Support for Firefox. */" +
               "                -moz-osx-font-smoothing: grayscale;" +
               "                /* Support for IE. */" +
               "                font-feature-settings: 'liga';" +
               "                }" +
               "            </style>" +
               "");
            return sb.ToString();
        }

    }

}
