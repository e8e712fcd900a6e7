/*
 * Sets up the web host: configuration sections are loaded into the static AppConfiguration, MVC
 * with PascalCase JSON and a 30-minute session are registered, and the middleware pipeline is
 * built. UseHIMiddlewares relies on LoadAppSettings having run first, because it reads
 * App.Perfixs, MaxCreditDate and cnn without null checks. When loadLicense is true, it fills
 * AppConfiguration.License through LoadLicense and GetLicense before checking it. If the key check
 * or the credit date fails, the app maps only a "/" endpoint that returns a fixed message.
 * Otherwise it maps the login pages, per-prefix routes, download and API routes, session,
 * FastReport and static files.
 */
using System.Data.SqlClient;
using System.Net;
using System.Text.Json.Serialization;
using FastReport;
using FastReport.Data;
using FastReport.Utils;
using HI.Api;
using ALSARIA.Core.Api.Models;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Users_BLL;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using Microsoft.Extensions.Caching.Distributed;
using Microsoft.Extensions.Caching.Memory;
using TINYLib;

namespace ALSARIA.Core.Api;

public static class HiStartupNew
{
    public static void LoadAppSettings(this WebApplicationBuilder builder)
    {
        AppConfiguration.App = builder.Configuration.GetSection("AppConfiguration").Get<Models.AppSetting>();
        AppConfiguration.CommonSettings = builder.Configuration.GetSection("CommonSettings").Get<CommonSettingsViewModel>();


        // A missing section makes Get return null, so empty defaults are substituted here; the
        // rest of this class dereferences App freely.
        if (AppConfiguration.App == null)
            AppConfiguration.App = new Models.AppSetting();
        if (AppConfiguration.CommonSettings == null)
            AppConfiguration.CommonSettings = new CommonSettingsViewModel();
        if (AppConfiguration.App.ApiUrl.IsEmpty()) AppConfiguration.App.ApiUrl = "";
        if (AppConfiguration.App.cdn.IsEmpty()) AppConfiguration.App.cdn = "";
        // The URLs are made to end in a slash so paths can be appended directly: "api" becomes
        // "api/", "api/" is kept, and an empty value becomes "/".
        if (!AppConfiguration.App.ApiUrl.EndsWith(@"/")) AppConfiguration.App.ApiUrl += @"/";
        if (!AppConfiguration.App.cdn.EndsWith(@"/")) AppConfiguration.App.cdn += @"/";
        if (string.IsNullOrEmpty(AppConfiguration.App.LogFilePath))
            AppConfiguration.App.LogFilePath = "";
        // The log folder gets a trailing backslash in the same way, e.g. "C:\logs" becomes
        // "C:\logs\", and an empty path becomes "\".
        if (!AppConfiguration.App.LogFilePath.EndsWith(@"\"))
            AppConfiguration.App.LogFilePath += @"\";
        // A non-null list lets the route loop in UseHIMiddlewares run with no prefixes instead of
        // throwing.
        if (AppConfiguration.App.Perfixs == null)
            AppConfiguration.App.Perfixs = new List<PnRoute>();
    }

    public static void AddHIServices(this IServiceCollection services)
    {
        services.AddControllersWithViews().AddJsonOptions(opts =>
        {
            //Default naming policy is camelCase
            //The next line changes to PascalCase
            opts.JsonSerializerOptions.PropertyNamingPolicy = null;
            // IgnoreCycles writes null where an object would repeat along the current
            // serialization path, instead of throwing on cyclic graphs.
            opts.JsonSerializerOptions.ReferenceHandler = ReferenceHandler.IgnoreCycles;
            opts.JsonSerializerOptions.WriteIndented = true;
        });
        // Session state needs an IDistributedCache; this in-memory one keeps session data only in
        // this process, so it is lost on restart.
        services.AddDistributedMemoryCache();
        services.AddSession(options =>
        {
            options.IdleTimeout = TimeSpan.FromMinutes(30);
            options.Cookie.HttpOnly = true;
            options.Cookie.Name = "HIAspSession";
        });
        services.AddHttpContextAccessor();
    }


    public static void UseHIMiddlewares(this WebApplication app, bool loadLicense)
    {
        if (!app.Environment.IsDevelopment()) app.UseExceptionHandler("/Core/Index");

        if (app.Environment.IsDevelopment()) app.UseDeveloperExceptionPage();
        else
        {
            // Outside Development, unhandled exceptions re-execute /Core/Index, and bodiless error
            // status codes re-execute /Core/StatusCode.
            app.UseExceptionHandler("/Core/Index");
            app.UseStatusCodePagesWithReExecute("/Core/StatusCode");
        }

        if (loadLicense)
        {
            LoadLicense();
            // The key check runs only for this one licence domain value, and never in Development.
            if (AppConfiguration.License.Dom_ID_NoeGhofl == 466)
            {
                if (!app.Environment.IsDevelopment())
                {
                    var td = new TinyData();
                    var UserKey = td.UserKey;
                    var SafeKey1 = td.SafeKey1;
                    var SafeKey2 = td.SafeKey2;
                    var ctl = new TinyPlusCtrlClass();
                    // Here a result equal to api.HasError counts as a key being found; any other
                    // result is converted to an error code and shown with the lock text.
                    var message = ctl.FindFirstTPlus(UserKey, SafeKey1, SafeKey2).ToString();
                    if (message == HI.Api.DataAccessLayers.api.HasError)
                    {
                        if (AppConfiguration.App.IsProduction)
                        {
                            // In production the found key's serial must equal the licence
                            // SerialNumber; if the first key does not match, further keys are
                            // enumerated with FindNextTPlus.
                            if (ctl.GetTPlusData(TINYLib.EnumTPlusData.P4_SerialNumber).ToString() !=
                                AppConfiguration.License.SerialNumber)
                            {
                                while (true)
                                {
                                    message = ctl.FindNextTPlus().ToString();
                                    if (message == HI.Api.DataAccessLayers.api.HasError)
                                    {
                                        if (ctl.GetTPlusData(TINYLib.EnumTPlusData.P4_SerialNumber)
                                                .ToString() == AppConfiguration.License.SerialNumber)
                                        {
                                        }
                                    }
                                    else
                                    {
                                        // When enumeration ends, error responses redirect to "/"
                                        // and "/" returns the lock text; the return skips every
                                        // route mapped below.
                                        app.UseStatusCodePagesWithRedirects("/");
                                        app.MapGet("/",
                                            () => TdConst.LisenceLock);
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        app.UseStatusCodePagesWithRedirects("/");
                        app.MapGet("/", () => TdConst.LisenceLock + Environment.NewLine + td.GetErrorText(Types.ToInt(message)));
                        return;
                    }
                }
            }
        }

        // A positive, valid MaxCreditDate earlier than PersianNowDate.NowInt() locks the app like
        // a failed key; zero or less disables the limit.
        if (AppConfiguration.App.MaxCreditDate > 0 &&
            PersianNowDate.IsValidDate(AppConfiguration.App.MaxCreditDate) &&
            AppConfiguration.App.MaxCreditDate < PersianNowDate.NowInt())
        {
            app.UseExceptionHandler("/");
            app.UseStatusCodePagesWithRedirects("/");
            app.MapGet("/", () => TdConst.CreditFail);
        }
        else
        {
            app.MapGet("/login",
                async context =>
                {
                    context.Response.ContentType = "text/html; charset=utf-8";
                    await context.Response.SendFileAsync(Path.Combine(app.Environment.WebRootPath, "base.html"));
                });
            app.MapPost("/login", SignIn);
            app.MapGet("/général",
                async context =>
                {
                    context.Response.ContentType = "text/html; charset=utf-8";
                    await context.Response.SendFileAsync(Path.Combine(app.Environment.WebRootPath, "default/index.html"));
                });
            // Each prefix gets an area route (prefix/controller/action/id) plus a short
            // prefix/{action} route on HomeController, whose default action is App when
            // UseUnAuthorizeController is set and Index otherwise.
            foreach (var vPerfix in AppConfiguration.App.Perfixs)
            {
                app.MapAreaControllerRoute(
                    name: "arae" + vPerfix.Name,
                    areaName: vPerfix.Name,
                    pattern: vPerfix.Name + "/{controller=Home}/{action=Index}/{id?}"
                );

                app.MapControllerRoute(
                    "default" + vPerfix.Name,
                    vPerfix.Name + "/{action}",
                    new
                    {
                        action = vPerfix.UseUnAuthorizeController ? "App" : "Index",
                        controller = "Home"
                    }
                );
            }

            app.MapControllerRoute(
                "fileDownload",
                "/fileDownload/{fn}",
                new { controller = "Core", action = "DownloadReports" });
            app.MapControllerRoute(
                "apiRoute",
                "Api/{controller}/{action=Index}");
            // Session is placed before UseRouting so endpoints such as SignIn can call
            // Session.SetString.
            app.UseSession();
            app.UseRouting();
            // Registering MsSqlDataConnection lets FastReport reports open SQL Server connections.
            RegisteredObjects.AddConnection(typeof(MsSqlDataConnection));
            app.UseFastReport();
            app.UseStaticFiles();
        }
    }

    /// <summary>
    /// The sign-in the page at /login posts (Username, Pass): the user, signed in through LoginBll under the
    /// licence's counts, goes into the session as the LoginCookie HIController.CurrentUser reads ("UserToken"),
    /// with the page's language, which the Authorized filter asks for ("_langNg"); then the home module's page.
    /// </summary>
    public static async Task SignIn(HttpContext context)
    {
        var form = await context.Request.ReadFormAsync();
        var license = AppConfiguration.License;
        // A fresh 32-hex-digit token is passed to Login and stored in the session cookie, so both
        // sides share the same value.
        var token = Guid.NewGuid().ToString("N");
        try
        {
            using var db = new Common().GetDb();
            // The licence's client, organization and coding-level counts and its active systems
            // are passed through, so Login can enforce them.
            var user = new LoginBll(LoginMediaType.Site).Login(form["Username"], form["Pass"], true, false, 0,
                license.ClientCount, license.OrganizationCount, license.FinanceCodingLevelCount, token,
                context.Connection.RemoteIpAddress?.ToString(), license.lstActivedSystems, db);
            context.Session.SetString("UserToken", new LoginCookie { Token = token, CurrentUser = user }.Serialize());
            context.Session.SetString("_langNg", "fa");
            context.Response.Redirect("/" + AppConfiguration.App.HomeUrl);
        }
        catch (HiException e)
        {
            // Only HiException becomes a 401 carrying its Farsi message; any other exception
            // propagates to the exception handler.
            context.Response.StatusCode = StatusCodes.Status401Unauthorized;
            context.Response.ContentType = "text/plain; charset=utf-8";
            await context.Response.WriteAsync(e.Op.FarsiMessage);
        }
    }

    public static void LoadLicense()
    {
        var license = GetLicense();
        if (license == null)
            license = new LicenceConfiguration();

        // Missing or non-positive limits fall back to defaults, e.g. 0 coding levels becomes 4 and
        // -1 organizations becomes 2.
        if (license.FinanceCodingLevelCount <= 0)
            license.FinanceCodingLevelCount = 4;
        if (license.OrganizationCount <= 0)
            license.OrganizationCount = 2;

        AppConfiguration.License = license;

        // The free user is loaded only when a positive User_ID_Free is configured; any failure in
        // this block is swallowed, so startup continues.
        if (AppConfiguration.App.User_ID_Free > 0)

            try
            {
                using var db = new HesabdariDBDataContext(AppConfiguration.App.cnn);
                var freeUser = db.Karbars.FirstOrDefault(x => x.ID == AppConfiguration.App.User_ID_Free);
                if (freeUser != null)
                {
                    var login = new LoginBll(LoginMediaType.Site);
                    AppConfiguration.CurrentUser_Free =
                        login.Login(freeUser.Name, TdConst.FreeUserPassword, false, db);
                }

                // The free user takes the licence's active systems, with both counts raised to
                // 10000 regardless of the licence.
                AppConfiguration.CurrentUser_Free.lstActivedSystem = license.lstActivedSystems;
                AppConfiguration.CurrentUser_Free.OrganizationCount = 10000;
                AppConfiguration.CurrentUser_Free.ClientCount = 10000;
            }
            catch (Exception e)
            {
            }
    }

    private static LicenceConfiguration GetLicense()
    {
        Configuration conf = null;
        var value = "";
        try
        {
            HesabdariDBDataContext container = new HesabdariDBDataContext(AppConfiguration.App.cnn);
            // The licence text is read from the single Configurations row with this Dom_ID.
            conf = container.Configurations.FirstOrDefault(x => x.Dom_ID == 1348);
        }
        catch (Exception e)
        {
            value = string.Empty;
        }

        // A database error, a missing row or an empty value all return null, which LoadLicense
        // replaces with an empty LicenceConfiguration.
        if (conf == null)
            return null;

        value = conf.Value ?? "";
        if (string.IsNullOrEmpty(value))
            return null;

        var cfg = new LicenceConfigurationBll();
        try
        {
            // If the licence text fails to parse, the exception is also turned into null.
            return cfg.GetLicence(value);
        }
        catch (Exception e)
        {
            return null;
        }
    }
}
