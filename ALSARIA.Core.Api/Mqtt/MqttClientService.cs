/*
 * Runs an MQTT client that listens under a master topic, decrypts and deserializes each incoming
 * message, and acts on it according to its type. A price-reload message refreshes license property
 * values from a new database context and then replies on a response topic. Other recognised types
 * are answered with an empty message on a prefix topic with the message token appended, and
 * APIStatus and IssueService tokens are also saved through LicensePropertyService. StartAsync
 * connects and starts a background ping-and-reconnect loop; StopAsync cancels that loop and
 * disconnects. All handlers share the one client and the topic strings built in the constructor.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using ALSARIA.ViewEntity.MqttFolder;
using Licensing;
using MQTTnet;
#pragma warning disable CS8618

namespace ALSARIA.Core.Api.Mqtt
{
    public class MqttClientService : IMqttClientService
    {
        private readonly IMqttClient mqttClient;
        private readonly MqttClientOptions options;
        private readonly ILogger<MqttClientService> _logger;
        /// <summary>
        /// Serves both as the subscription topic and as the prefix of the issue, flow, complete and
        /// price topics; ResponseTopic is the one topic not built on it.
        /// </summary>
        private string ApiStatusTopic = "";
        private string IssueTopic = "";
        private string IssueFlowTopic = "";
        private string IssueCompleteTopic = "";
        private string PriceTopic = "";
        private string ResponseTopic = "";
        /// <summary>
        /// Stays null until StartAsync runs, which is why StopAsync cancels it with a
        /// null-conditional call.
        /// </summary>
        private CancellationTokenSource _reconnectCts;
        public MqttClientService(MqttClientOptions options, ILogger<MqttClientService> logger)
        {
            ApiStatusTopic = "";
            IssueTopic = "";
            IssueFlowTopic = "";
            IssueCompleteTopic = "";
            PriceTopic = "";
            ResponseTopic = "";
             
            // Each derived topic is the master topic plus a suffix, so if the master were "m/" and
            // the issue suffix "i/", IssueTopic would be "m/i/"; the message token is appended
            // later when publishing.
            ApiStatusTopic = Common.MqttMasterTopic;
            IssueTopic = ApiStatusTopic + Common.MqttIssueTopic;
            IssueFlowTopic = ApiStatusTopic + Common.MqttFlowTopic;
            IssueCompleteTopic = ApiStatusTopic + Common.MqttIssueCompleteTopic;
            PriceTopic = ApiStatusTopic + Common.MqttPriceTopic;
            ResponseTopic = Common.MqttBrarinoResponseTopic;

            this.options = options;
            mqttClient = new MqttFactory().CreateMqttClient();
            _logger = logger;
            // Must run after mqttClient is assigned, and before any connect, so that the first
            // ConnectedAsync already reaches the subscribe handler.
            ConfigureMqttClient();
        }
        private void ConfigureMqttClient()
        {
            mqttClient.ConnectedAsync += HandleConnectedAsync;
            mqttClient.DisconnectedAsync += HandleDisconnectedAsync;
            mqttClient.ApplicationMessageReceivedAsync += HandleApplicationMessageReceivedAsync;
        }
        public async Task HandleApplicationMessageReceivedAsync(MqttApplicationMessageReceivedEventArgs e)
        {
            // Messages whose topic does not begin with the master topic finish without any work.
            if (e.ApplicationMessage.Topic.StartsWith(ApiStatusTopic))
            {
                // The payload is read as UTF-8 text and treated as encrypted serialized data.
                var model = System.Text.Encoding.UTF8.GetString(e.ApplicationMessage.Payload);
                LicensePropertyService licensePropertyService = new();
                var ReasonCode = e.ReasonCode;
                Log("msg : " + model);

                MqttPublishView DataModel = null;
                // Any decryption or deserialization failure leaves DataModel null, so the message
                // is dropped without a log entry beyond the raw text above.
                try
                {
                    DataModel = ALSARIA.Utility.Common.DeserializeObject<MqttPublishView>(ALSARIA.Utility.Security.Decrypt(model));
                }
                catch (Exception)
                {
                    DataModel = null;
                }
                if (DataModel != null)
                {
                    // GetTopicPrices keeps this default. That is harmless, because the check below
                    // tests Type first and the save step only accepts APIStatus or IssueService.
                    LicensePropertyRowType GoTopic = LicensePropertyRowType.IssueCompleteService;
                    switch (DataModel.Type)
                    {
                        case MqttDataPublishType.APIStatus:
                            GoTopic = LicensePropertyRowType.APIStatus;
                            break;
                        case MqttDataPublishType.IssueService:
                            GoTopic = LicensePropertyRowType.IssueService;
                            break;
                        case MqttDataPublishType.FlowService:
                            GoTopic = LicensePropertyRowType.FlowService;
                            break;
                        case MqttDataPublishType.IssueCompleteService:
                            GoTopic = LicensePropertyRowType.IssueCompleteService;
                            break;
                        case MqttDataPublishType.GetTopicPrices:
                            break;
                        // Unrecognised types return here, before any publish or database work.
                        default:
                            return;
                    }
                    if (DataModel.Type == MqttDataPublishType.GetTopicPrices)
                    {
                        // Each price reload opens its own database context and disposes it when
                        // the block ends.
                        using (var GetTopicPricesDb = new Common().GetDb())
                        {
                            try
                            {
                                await licensePropertyService.UpdateLicensePropertyValue(DataModel.Value.ToInt(), GetTopicPricesDb);
                                Log("Prices reloaded");
                                if (mqttClient.IsConnected)
                                {
                                    // The empty reply on ResponseTopic plus token is sent only
                                    // after a successful reload, and only while connected; it is
                                    // not retried if the client is offline.
                                    await mqttClient.PublishStringAsync(ResponseTopic + DataModel.Token, "");
                                }
                            }
                            catch (Exception x)
                            {
                                Log("Prices error : " + x.Message + (x.InnerException != null ? Environment.NewLine + x.InnerException.Message : ""));
                            }
                        }
                    }
                    else if (GoTopic == LicensePropertyRowType.IssueCompleteService)
                    {

                        // Each reply branch publishes an empty string to its prefix topic plus the
                        // token. The publish is skipped while disconnected, and publish errors are
                        // logged rather than rethrown, so message handling continues.
                        try
                        {
                            if (mqttClient.IsConnected)
                            {
                                await mqttClient.PublishStringAsync(IssueTopic + DataModel.Token, "");
                            }

                        }
                        catch (Exception x)
                        {
                            Log("Issue error : " + x.Message + (x.InnerException != null ? Environment.NewLine + x.InnerException.Message : ""));
                        }

                    }
                    else if (GoTopic == LicensePropertyRowType.IssueService)
                    {
                        try
                        {
                            if (mqttClient.IsConnected)
                            {
                                await mqttClient.PublishStringAsync(PriceTopic + DataModel.Token, "");
                            }

                        }
                        catch (Exception x)
                        {
                            Log("Price error : " + x.Message + (x.InnerException != null ? Environment.NewLine + x.InnerException.Message : ""));
                        }
                    }
                    else if (GoTopic == LicensePropertyRowType.APIStatus)
                    {
                        try
                        {

                            if (mqttClient.IsConnected)
                            {
                                await mqttClient.PublishStringAsync(IssueCompleteTopic + DataModel.Token, "");
                            }
                        }
                        catch (Exception x)
                        {
                            Log("IssueComplete error : " + x.Message + (x.InnerException != null ? Environment.NewLine + x.InnerException.Message : ""));
                        }
                    }
                    else if (GoTopic == LicensePropertyRowType.FlowService)
                    {
                        try
                        {
                            if (mqttClient.IsConnected)
                            {
                                await mqttClient.PublishStringAsync(IssueFlowTopic + DataModel.Token, "");
                            }

                        }
                        catch (Exception x)
                        {
                            Log("IssueFlow error : " + x.Message + (x.InnerException != null ? Environment.NewLine + x.InnerException.Message : ""));
                        }
                    }




                    // Runs whether or not the reply above was published, since publish failures
                    // are caught in their own branches.
                    if (GoTopic == LicensePropertyRowType.APIStatus || GoTopic == LicensePropertyRowType.IssueService)
                    {
                        using (var db = new Common().GetDb())
                        {
                            try
                            {
                                await licensePropertyService.AddLicenseProperty(DataModel.Token, GoTopic, db);
                                Log("Saved in DB");
                            }
                            catch (Exception x)
                            {
                                Log("MqttFolder.RegisterData : " + x.Message);
                                if (x.InnerException != null)
                                {
                                    Log("MqttFolder.RegisterData(inner) : " + x.InnerException.Message);
                                }
                            }
                        }


                    }
                    await Task.CompletedTask;
                }
                else
                {
                    await Task.CompletedTask;
                }
            }
            else
            {
                await Task.CompletedTask;
            }
            
        }
        /// <summary>
        /// Fires on every successful connection, including those made by the reconnect loop, so the
        /// subscription is restored after each reconnect.
        /// </summary>
        public async Task HandleConnectedAsync(MqttClientConnectedEventArgs eventArgs)
        {
            Log("Connected");
            if (mqttClient.IsConnected)
            {
                await mqttClient.SubscribeAsync(ApiStatusTopic);
            }
        }

        /// <summary>
        /// Only logs; reconnection is left to the loop started in StartAsync.
        /// </summary>
        public async Task HandleDisconnectedAsync(MqttClientDisconnectedEventArgs eventArgs)
        {
            Log("DisConnected");
            await Task.CompletedTask;
        }
        public async Task StartAsync(CancellationToken cancellationToken)
        {
            try
            {
                // A failed first connect is swallowed and the host's token is not passed, so
                // startup continues and the loop below retries the connection.
                await mqttClient.ConnectAsync(options, CancellationToken.None);
            }
            catch (Exception)
            {
            }
            // Fire-and-forget loop that runs until StopAsync cancels it. Each pass pings the
            // broker, reconnects with the client's stored options when the ping fails, then waits
            // 5 seconds even after an error.
            _reconnectCts = new CancellationTokenSource();
            var reconnectToken = _reconnectCts.Token;
            _ = Task.Run(async () =>
           {
               while (!reconnectToken.IsCancellationRequested)
               {
                   try
                   {
                       // TryPingAsync returns false instead of throwing when the broker does not
                       // answer, including when the client is not connected.
                       if (!await mqttClient.TryPingAsync(reconnectToken) && !reconnectToken.IsCancellationRequested)
                       {
                           try
                           {
                               // Reuses the options held by the client from the last connect
                               // attempt, which are the ones passed to StartAsync.
                               await mqttClient.ConnectAsync(mqttClient.Options, reconnectToken);
                           }
                           catch (Exception)
                           {
                           }
                           // Logged after every reconnect attempt, whether the connect succeeded
                           // or its exception was swallowed.
                           _logger.LogInformation("Reconnect To MQTT-Broker");
                       }
                   }
                   catch (Exception ex)
                   {
                       _logger.LogError(ex, "Tunnel reconnect Error");
                   }
                   finally 
                   {
                       // Once StopAsync cancels the token, this delay throws, and that exception
                       // ends the loop.
                       await Task.Delay(TimeSpan.FromSeconds(5), reconnectToken);
                   }
               }
           }, reconnectToken);


        }

        public async Task StopAsync(CancellationToken cancellationToken) 
        {
            // The loop is cancelled first so that it cannot reconnect while or after the client
            // disconnects.
            _reconnectCts?.Cancel();
            // When the host has already cancelled, a disconnect with a normal-disconnection reason
            // is sent first; the plain DisconnectAsync below runs in every case.
            if (cancellationToken.IsCancellationRequested)
            {
                var disconnectOption = new MqttClientDisconnectOptions
                {
                    Reason = MqttClientDisconnectOptionsReason.NormalDisconnection,
                    ReasonString = "NormalDiconnection"
                };
                await mqttClient.DisconnectAsync(disconnectOption, CancellationToken.None);
                disconnectOption = null;
            }
            await mqttClient.DisconnectAsync();
        }
        /// <summary>
        /// Writes each entry to its own new file, named by tick count and a GUID, and does nothing
        /// when LogToFile is off. Because LogFilePath is concatenated directly, it needs a trailing
        /// separator for the files to land inside that directory.
        /// </summary>
        private void Log(string x)
        {
            if (AppConfiguration.App.LogToFile)
            {
                System.IO.File.WriteAllText(AppConfiguration.App.LogFilePath + DateTime.Now.Ticks.ToString() + "-" + Guid.NewGuid().ToString() + ".txt", x);
            }
        }

    }
}
