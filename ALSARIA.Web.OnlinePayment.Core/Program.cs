/*
 * Start of the online-payment site: settings from appsettings.json (AppConfiguration section as the
 * API's, OnlinePayment:SepUrl for the SEP gateway), the configured free user signed in for the BLL
 * calls, session for the captcha and payment tries, and the invoice routes.
 */
using ALSARIA.Core.Api;
using ALSARIA.Core.Api.Models;
using ALSARIA.Web.OnlinePayment.Core.Classes;

var builder = WebApplication.CreateBuilder(args);
AppConfiguration.App = builder.Configuration.GetSection("AppConfiguration").Get<AppSetting>() ?? new AppSetting();
SepPaymentService.BaseUrl = builder.Configuration["OnlinePayment:SepUrl"] ?? SepPaymentService.BaseUrl;
SamankishPaymentService.BaseUrl = builder.Configuration["OnlinePayment:SamankishUrl"] ?? SamankishPaymentService.BaseUrl;
ALSARIA.Utility.Tools.IsDevolopment = builder.Environment.IsDevelopment();
if (AppConfiguration.App.User_ID_Free > 0)
{
    try
    {
        using var db = new Common().GetDb();
        var free = db.Karbars.FirstOrDefault(k => k.ID == AppConfiguration.App.User_ID_Free);
        if (free != null)
            AppConfiguration.CurrentUser_Free = new ALSARIA.Users_BLL.LoginBll(ALSARIA.Enums.LoginMediaType.Site).Login(free.Name, "", false, db);
    }
    catch (Exception e)
    {
        Console.WriteLine("Free user sign-in failed: " + e.Message);
    }
}
builder.Services.AddControllersWithViews();
builder.Services.AddDistributedMemoryCache();
builder.Services.AddSession();
var app = builder.Build();
app.UseStaticFiles();
app.UseRouting();
app.UseSession();
app.MapControllerRoute("default", "{controller=Invoice}/{action=Index}/{id?}");
app.MapControllers();
app.Run();

public partial class Program { }
