/*
 * The hosted MQTT client's contract and its registration: options from AppSettingsProvider (broker
 * host and port, client id, user name and password), then MqttClientService as a hosted service.
 */
using ALSARIA.Core.Api.Models.MqttModels;
using MQTTnet;

namespace ALSARIA.Core.Api.Mqtt
{
    public interface IMqttClientService : IHostedService
    {
        System.Threading.Tasks.Task HandleConnectedAsync(MqttClientConnectedEventArgs eventArgs);
        System.Threading.Tasks.Task HandleDisconnectedAsync(MqttClientDisconnectedEventArgs eventArgs);
        System.Threading.Tasks.Task HandleApplicationMessageReceivedAsync(MqttApplicationMessageReceivedEventArgs e);
    }

    /// <summary>MQTTnet 5 names the client factory MqttClientFactory.</summary>
    public class MqttFactory
    {
        public IMqttClient CreateMqttClient() => new MqttClientFactory().CreateMqttClient();
    }

    internal static class MqttPayloadExtensions
    {
        /// <summary>MQTTnet 5 hands the payload over as a byte sequence.</summary>
        public static string GetString(this System.Text.Encoding encoding, in System.Buffers.ReadOnlySequence<byte> payload)
            => System.Text.EncodingExtensions.GetString(encoding, payload);
    }

    public static class MqttServiceCollectionExtensions
    {
        public static IServiceCollection AddMqttClientHostedService(this IServiceCollection services)
        {
            var broker = AppSettingsProvider.BrokerHostSettings ?? new BrokerHostSettings();
            var client = AppSettingsProvider.ClientSettings ?? new ClientSettings();
            var builder = new MqttClientOptionsBuilder()
                .WithTcpServer(string.IsNullOrEmpty(broker.Host) ? "127.0.0.1" : broker.Host, broker.Port > 0 ? broker.Port : 1883)
                .WithClientId(string.IsNullOrEmpty(client.Id) ? Guid.NewGuid().ToString() : client.Id);
            if (!string.IsNullOrEmpty(client.UserName))
                builder = builder.WithCredentials(client.UserName, client.Password);
            services.AddSingleton(builder.Build());
            services.AddSingleton<MqttClientService>();
            services.AddSingleton<IHostedService>(sp => sp.GetRequiredService<MqttClientService>());
            return services;
        }
    }
}
