/*
 * Start of the API host: settings from appsettings.json (section AppConfiguration), the HI services,
 * the MQTT client when App.EnableMqttService is set, then the licence/lock checks and routes of
 * HiStartupNew.
 */
using ALSARIA.Core.Api;
using ALSARIA.Core.Api.Models.MqttModels;
using ALSARIA.Core.Api.Mqtt;

var builder = WebApplication.CreateBuilder(args);
builder.LoadAppSettings();
builder.Services.AddHIServices();
if (AppConfiguration.App.EnableMqttService)
{
    AppSettingsProvider.BrokerHostSettings = builder.Configuration.GetSection("MqttBrokerHostSettings").Get<BrokerHostSettings>();
    AppSettingsProvider.ClientSettings = builder.Configuration.GetSection("MqttClientSettings").Get<ClientSettings>();
    builder.Services.AddMqttClientHostedService();
}
var app = builder.Build();
app.UseHIMiddlewares(true);
app.Run();

public partial class Program { }
