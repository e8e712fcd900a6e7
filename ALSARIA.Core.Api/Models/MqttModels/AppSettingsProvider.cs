/*
 * The MQTT settings read from appsettings sections MqttBrokerHostSettings and MqttClientSettings,
 * kept where AddMqttClientHostedService reads them.
 */
namespace ALSARIA.Core.Api.Models.MqttModels
{
    public class BrokerHostSettings
    {
        public string Host { get; set; }
        public int Port { get; set; }
    }

    public class ClientSettings
    {
        public string Id { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    public static class AppSettingsProvider
    {
        public static BrokerHostSettings BrokerHostSettings { get; set; }
        public static ClientSettings ClientSettings { get; set; }
    }
}
