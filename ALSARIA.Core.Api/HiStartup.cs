/*
 * Builds and runs the whole web host in one call to Init. Init first fills the static
 * AppConfiguration from the App and CommonSettings sections, replacing missing values, and binds
 * broker settings only when enableMqtt is set. The hosted client service is registered only in
 * that same case. After Build, GetLicence supplies the licence, which falls back to defaults on
 * any failure, and the configured free user is signed in. The credit-date check then chooses
 * between a host that serves one notice and the full prefixed route table; both branches end in
 * app.Run, which blocks until shutdown.
 */
using FastReport.Utils;
using FastReport.Web;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;
using ALSARIA.Core.Api.Models;
using ALSARIA.Core.Api.Models.MqttModels;
using ALSARIA.Core.Api.Mqtt;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using ALSARIA.Utility;
using Microsoft.AspNetCore.Diagnostics;
using System.Text.Json.Serialization;

namespace ALSARIA.Core.Api;

public class HiStartup
{
    /// <summary>
    /// Holds the flag passed to Init; the shown code only assigns it.
    /// </summary>
    private bool enableMqtt = false;
    public void Init(WebApplicationBuilder builder , bool enableMqtt)
    {
        AppConfiguration.App = builder.Configuration.GetSection("App").Get<Models.AppSetting>();
        AppConfiguration.CommonSettings = builder.Configuration.GetSection("CommonSettings").Get<CommonSettingsViewModel>();

        if (AppConfiguration.App == null)
            AppConfiguration.App = new Models.AppSetting();

        if (AppConfiguration.CommonSettings == null)
            AppConfiguration.CommonSettings = new CommonSettingsViewModel();

        if (AppConfiguration.App.ApiUrl.IsEmpty())
            AppConfiguration.App.ApiUrl = "";

        if (AppConfiguration.App.cdn.IsEmpty())
            AppConfiguration.App.cdn = "";

        if (!AppConfiguration.App.ApiUrl.EndsWith("/"))
            AppConfiguration.App.ApiUrl += "/";

        if (!AppConfiguration.App.cdn.EndsWith("/"))
            AppConfiguration.App.cdn += "/";

        // The log path gets a trailing backslash the same way: "C:\Logs" becomes "C:\Logs\", and
        // an empty path becomes "\".
        if (string.IsNullOrEmpty(AppConfiguration.App.LogFilePath))
            AppConfiguration.App.LogFilePath = "";
        if (!AppConfiguration.App.LogFilePath.EndsWith(@"\"))
            AppConfiguration.App.LogFilePath += @"\";
       
        
        // A null list is replaced so that the route loop further down runs zero times instead of
        // throwing.
        if (AppConfiguration.App.Perfixs == null)
            AppConfiguration.App.Perfixs = new List<PnRoute>();

        this.enableMqtt = enableMqtt;
        if (enableMqtt)
        {
            ConfigureMqtt(builder);
        }

        // Add services to the container.
        builder.Services.AddControllersWithViews().AddJsonOptions(opts =>
        {
            // A null naming policy keeps C# property names exactly as declared instead of
            // camel-casing them. IgnoreCycles writes null for a reference already being serialised
            // rather than throwing.
            opts.JsonSerializerOptions.PropertyNamingPolicy = null;
            opts.JsonSerializerOptions.ReferenceHandler = ReferenceHandler.IgnoreCycles;
            opts.JsonSerializerOptions.WriteIndented = true;
        }); 
        // Session state stores its data in this per-process memory cache, so sessions do not
        // survive a restart.
        builder.Services.AddDistributedMemoryCache();

        builder.Services.AddSession(options => {
            options.IdleTimeout = TimeSpan.FromMinutes(30);
            options.Cookie.HttpOnly = true;
            options.Cookie.Name = "da";
        });
        builder.Services.AddHttpContextAccessor();
        if (enableMqtt)
        {
            builder.Services.AddMqttClientHostedService();
        }

        var app = builder.Build();
        if (!app.Environment.IsDevelopment())
        {
            app.UseExceptionHandler("/Home/Error");
        }

        // Configure the HTTP request pipeline.
        if (app.Environment.IsDevelopment())
        {
            app.UseDeveloperExceptionPage();
        }
        else
        {
            app.UseExceptionHandler("/Home/Error");
            app.UseStatusCodePagesWithReExecute("/Home/ErrorPage");
        }

        LicenceConfiguration lc = GetLicence();
        if (lc == null)
            lc = new LicenceConfiguration();

        // Non-positive counts get defaults. For example, a stored level count of 0 becomes 4 and
        // an organisation count of 0 becomes 2.
        if (!(lc.FinanceCodingLevelCount > 0))
            lc.FinanceCodingLevelCount = 4;

        if (!(lc.OrganizationCount > 0))
            lc.OrganizationCount = 2;

        AppConfiguration.License = lc;

        // Runs only for a positive user ID. The user is looked up by ID and signed in by Name
        // through LoginBll. The licence's active systems and counts of 10000 are then written onto
        // CurrentUser_Free. Any exception is swallowed, so startup continues either way.
        if (AppConfiguration.App.User_ID_Free > 0)
        {
            try
            {
                var cnnStr= AppConfiguration.App.cnn; 
                using (var db = new ALSARIA.Entity.HesabdariDBDataContext(cnnStr))
                {

                    var currentUser = db.Karbars.FirstOrDefault(m => m.ID == AppConfiguration.App.User_ID_Free);
                    if (currentUser != null)
                    {

                        var loginBll = new ALSARIA.Users_BLL.LoginBll(LoginMediaType.API);

                        AppConfiguration.CurrentUser_Free = loginBll.Login(currentUser.Name, "My Pass", false, db);
                    }

                    AppConfiguration.CurrentUser_Free.lstActivedSystem = lc.lstActivedSystems;
                    AppConfiguration.CurrentUser_Free.OrganizationCount = 10000;
                    AppConfiguration.CurrentUser_Free.ClientCount = 10000;

                }
            }
            catch (Exception ex)
            {
            }
        }
        // All three conditions must hold: a positive value, a valid date per PersianNowDate, and a
        // value lower than today's integer date. When they do, errors and status codes lead back
        // to "/", which only returns the notice. The return skips all route mapping.
        if (AppConfiguration.App.MaxCreditDate > 0 && PersianNowDate.IsValidDate(AppConfiguration.App.MaxCreditDate) && AppConfiguration.App.MaxCreditDate < PersianNowDate.NowInt())
        {
            app.UseExceptionHandler("/");
            app.UseStatusCodePagesWithRedirects("/");
            
            app.MapGet("/", () => "API Credit has been expired");

            app.Run();
            return;
        }

        //================Routs===============

        foreach (var perfixItem in AppConfiguration.App.Perfixs)
        {
            // Each prefix adds an area route and a plain route. A prefix named "Acc" gives
            // "Acc/{controller=Home}/{action=Index}/{id?}" for area "Acc", plus "Prefix_Acc",
            // whose default controller is UnAuthorize when UseUnAuthorizeController is set.
            app.MapAreaControllerRoute($"Area_{perfixItem.Name}", perfixItem.Name,
                    $"{perfixItem.Name}/{{controller=Home}}/{{action=Index}}/{{id?}}");

            app.MapControllerRoute(
                name: $"Prefix_{perfixItem.Name}",
                pattern: $"{perfixItem.Name}/{{controller}}/{{action}}/{{id?}}",
                defaults: new { controller = perfixItem.UseUnAuthorizeController ? "UnAuthorize" : "Home", action = "Index" });
        }

            // For unprefixed paths, a missing controller defaults to UnAuthorize and a missing
            // action to NotFoundPage.
            app.MapControllerRoute(
                name: "UnAuthorize",
                pattern: "{controller=UnAuthorize}/{action}/{id?}",
                defaults: new { action = "NotFoundPage" });

        app.MapControllerRoute(
            name: "default",
            pattern: "{controller=Home}/{action=Index}/{id?}");

        //================End Routs===============

        app.UseSession();

        app.UseRouting();

        //fastReport
        RegisteredObjects.AddConnection(typeof(MsSqlDataConnection), "");
        // The SQL Server connection type is registered with FastReport just before its middleware
        // is added.
        app.UseFastReport();
        //fastReport
        app.UseStaticFiles();


        app.Run();
    }
    /// <summary>
    /// Reads the Configuration row whose Dom_ID is ConfigKey.Licence and parses its value with
    /// LicenceConfigurationBll. It returns null when the query throws, the row is missing, the
    /// value is empty or parsing throws; Init then uses a default licence.
    /// </summary>
    private LicenceConfiguration GetLicence()
    {
        ALSARIA.Entity.Configuration cnf=null;
        string licenceRaw = "";
        try
        {
            var db = new ALSARIA.Entity.HesabdariDBDataContext(AppConfiguration.App.cnn);
            cnf = db.Configurations.FirstOrDefault(m => m.Dom_ID == (int)ConfigKey.Licence);
        }
        catch (Exception ex)
        {
            licenceRaw = string.Empty;
        }
        if (cnf == null)
            return null;
        licenceRaw = cnf.Value ?? "";
        if (string.IsNullOrEmpty(licenceRaw))
            return null;
        var lbll = new ALSARIA.Users_BLL.LicenceConfigurationBll();
        try
        {
            return lbll.GetLicence(licenceRaw);
        }
        catch
        {
            return null;
        }
    }
    /// <summary>
    /// Called from Init before AddMqttClientHostedService is registered; it stores broker settings
    /// first, then client settings.
    /// </summary>
    private void ConfigureMqtt(WebApplicationBuilder builder)
    {


        ConfigureMqttBrokerSettings(builder);
        ConfigureMqttClientSettings(builder);


    }
    private void ConfigureMqttBrokerSettings(WebApplicationBuilder builder)
    {
        var brokerHostSettings = new BrokerHostSettings();
        // Bind fills an existing object, so a missing section still leaves an instance with
        // default values, unlike the Get calls in Init, which can return null.
        builder.Configuration.GetSection("MqttBrokerHostSettings").Bind(brokerHostSettings);
        ALSARIA.Core.Api.Models.MqttModels.AppSettingsProvider.BrokerHostSettings = brokerHostSettings;
    }
    private void ConfigureMqttClientSettings(WebApplicationBuilder builder)
    {
        var clientSettings = new ClientSettings();
        builder.Configuration.GetSection("MqttClientSettings").Bind(clientSettings);
        ALSARIA.Core.Api.Models.MqttModels.AppSettingsProvider.ClientSettings = clientSettings;
    }
}
