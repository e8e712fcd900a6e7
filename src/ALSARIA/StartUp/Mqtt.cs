/*
 * Keeps one MQTT session open for a licensed installation. Connect logs in with the licence serial
 * number as client id, subscribes to the update topics, announces the login and starts a
 * background loop that pings the broker and reconnects. Incoming payloads are decrypted and
 * deserialized, and a Synch command is answered and then triggers LicenseSync, which runs the
 * licence synchronisation inside a database transaction. Every outgoing message is an
 * MqttPublishView that is serialized, encrypted and published to one clients topic. ConnectionOk
 * decides whether the watcher loop keeps running and whether dropped connections are reopened.
 */
using MQTTnet;
using MQTTnet.Client;
using ALSARIA.ViewEntity;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ViewEntity.MqttFolder;
using ALSARIA.Users.Classes;
using System.Text;

using System;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ALSARIA.Utility;
using System.Threading;

namespace ALSARIA.StartUp
{
    public class Mqtt
    {
        private LicenceConfiguration liconfiguration = null;
        string HOST = ALSARIA.Static.AppConfiguration.App?.MqttHost ?? "broker.example";
        string UserName = "<mqtt-user>";
        string password = "<mqtt-password>";
        int port = 1883;
        string USER = "";
        string SubcribedTopic = "ASR/Update/FOLDERLIST";
        string ForOldCallerId = "ASR/Users/FOLDERLIST";
        string PublishTopicForCallerId = "ASR/Clients/";
        public int CurrentVersion = 0;
        /// <summary>
        /// Static, so the most recent Connect on any instance replaces the client that every
        /// instance publishes through.
        /// </summary>
        static IMqttClient mqttClient;
        MqttClientSubscribeOptions mqttSubscribeOptions;
        bool ConnectionOk = false;
        public async Task Connect(LicenceConfiguration l)
        {
            liconfiguration = l;
            this.USER = l.SerialNumber;
            // Appending the serial makes the update topic specific to the installation, so serial
            // "A1" gives "ASR/Update/FOLDERLIST/A1". Calling Connect again on the same instance
            // appends the serial a second time.
            SubcribedTopic = SubcribedTopic + "/" + l.SerialNumber;
            var mqttFactory = new MqttFactory();
            mqttClient = mqttFactory.CreateMqttClient();
            // The subscribe options are kept in a field so the reconnect handler can subscribe
            // again with the same filters.
            mqttSubscribeOptions = mqttFactory.CreateSubscribeOptionsBuilder().WithTopicFilter(f => f.WithTopic(ForOldCallerId)).WithTopicFilter(FillOptions).Build();
            mqttClient.ApplicationMessageReceivedAsync += MqttClientApplicationMessageReceivedAsync;
            var mqttClientOptions = new MqttClientOptionsBuilder().WithTcpServer(HOST, port).WithCredentials(UserName, password).WithClientId(USER).Build();

            // If connecting throws, ConnectionOk stays false and the method returns before
            // subscribing, attaching handlers or starting the watcher.
            MqttClientConnectResult result = null;
            try
            {
                result = await mqttClient.ConnectAsync(mqttClientOptions, CancellationToken.None);
                ConnectionOk = true;
            }
            catch (Exception er)
            {
                ConnectionOk = false;
                return;
            }

            var subResult = await mqttClient.SubscribeAsync(mqttSubscribeOptions, CancellationToken.None);

            // The login announcement is sent only when the broker reports Success.
            if (result != null && result.ResultCode == MqttClientConnectResultCode.Success)
            {
                var m = new MqttPublishView() { Token = USER, Type = MqttDataPublishType.Connected, Value = USER + "-LOGIN" };
                await publish(Security.Encrypt(Utility.Common.Serialize(m)));
                m = null;
            }

            // These handlers are attached after the first connection, so only later reconnections
            // cause a new subscription and a Reconnected message.
            mqttClient.DisconnectedAsync += delegate (MqttClientDisconnectedEventArgs e) { return MqttClient_DisConnectedAsync(e); };
            mqttClient.ConnectedAsync += delegate (MqttClientConnectedEventArgs e) { return MqttClient_ConnectedAsync(e); };
            // Fire-and-forget: the loop runs until ConnectionOk becomes false.
            _ = Task.Run(() => NodeWatcher());
        }
      
        public async Task Disconnect()
        {

            if (mqttClient != null)
            {
                if (ConnectionOk == true)
                {
                    // Clearing the flag first stops NodeWatcher and makes the disconnected handler
                    // skip its reconnect when this deliberate disconnect happens.
                    ConnectionOk = false;
                    if (mqttClient.IsConnected == true)
                    {
                        var m = new MqttPublishView() { Token = USER, Type = MqttDataPublishType.Disconnected, Value = USER + "-LOGOUT" };
                        await publish2(Security.Encrypt(Utility.Common.Serialize(m)));

                        await mqttClient.DisconnectAsync(new MqttClientDisconnectOptionsBuilder().WithReason(MqttClientDisconnectOptionsReason.NormalDisconnection).Build());
                        m = null;
                    }
                }
            }
        }
        private void FillOptions(MqttTopicFilterBuilder m)
        {
            m.WithTopic(ForOldCallerId);
            m.WithTopic(SubcribedTopic);
        }
        /// <summary>
        /// The payload is UTF-8 text that is decrypted before it is deserialized, and a null result
        /// is ignored. ReceiveMessage is async void, so this handler returns without waiting for
        /// the reply or the sync.
        /// </summary>
        private Task MqttClientApplicationMessageReceivedAsync(MqttApplicationMessageReceivedEventArgs e)
        {
            var m = Encoding.UTF8.GetString(e.ApplicationMessage.Payload);
            m = Security.Decrypt(m);
            var n = Utility.Common.DeserializeObject<MqttMessageReceivedView>(m);
            if (n != null)
                ReceiveMessage(n);

            return Task.CompletedTask;
        }
        private async void ReceiveMessage(MqttMessageReceivedView model)
        {
            // Any failure while replying or syncing is caught here, so it cannot escape the async
            // void method.
            try
            {
                var comm = model.K;

                // The command is compared as an int because the two values come from different
                // enum types.
                if ((int)comm == (int)LicensePropertyRowType.Synch)
                {
                    // The reply echoes model.R as its value before the sync runs.
                    var answer = new MqttPublishView() { Token = USER, Type = MqttDataPublishType.Synch, Value = model.R.ToString() };
                    await publish(Security.Encrypt(Utility.Common.Serialize(answer)));
                    await LicenseSync();
                    answer = null;
                }
            }
            catch (Exception er)
            {
            }
        }

        /// <summary>
        /// Reconnects only when the drop was not requested, meaning ConnectionOk is still true, and
        /// the client had really been connected. A failed attempt is ignored, which leaves further
        /// retries to NodeWatcher.
        /// </summary>
        private async Task MqttClient_DisConnectedAsync(MqttClientDisconnectedEventArgs e)
        {
            if (ConnectionOk == true)
            {
                if (e.ClientWasConnected == true)
                {
                    try
                    {
                        await mqttClient.ConnectAsync(mqttClient.Options);
                    }
                    catch (Exception er)
                    {
                    }
                }
            }
        }

        private async Task MqttClient_ConnectedAsync(MqttClientConnectedEventArgs e)
        {
            await mqttClient.SubscribeAsync(mqttSubscribeOptions, CancellationToken.None);
            var m = new MqttPublishView() { Token = USER, Type = MqttDataPublishType.Reconnected, Value = USER + "-CONNECTED" };
            await publish2(Security.Encrypt(Utility.Common.Serialize(m)));
            m = null;
        }

        /// <summary>
        /// After a successful ping it publishes a Ping message and waits 10 s. After a failed ping
        /// it tries to reconnect if the session is still wanted and the client is not connected,
        /// then waits 1 s.
        /// </summary>
        private async Task NodeWatcher()
        {
            while (ConnectionOk == true)
            {
                if (await mqttClient.TryPingAsync(CancellationToken.None))
                {
                    var m = new MqttPublishView() { Token = USER, Type = MqttDataPublishType.Ping, Value = USER + "-PING" };
                    await publish2(Security.Encrypt(Utility.Common.Serialize(m)));
                    System.Threading.Thread.Sleep(10000);
                    m = null;
                }
                else
                {
                    if (ConnectionOk == true && mqttClient.IsConnected == false)
                    {
                        try
                        {
                            await mqttClient.ConnectAsync(mqttClient.Options, CancellationToken.None);
                        }
                        catch (Exception er)
                        {
                        }
                    }
                    System.Threading.Thread.Sleep(1 * 1000);
                }
            }
        }
        /// <summary>
        /// The already encrypted string is passed to publish unchanged.
        /// </summary>
        private async Task publish2(string str)
        {
            var decrypted = Security.Decrypt(str);
            await publish(str);
        }
        /// <summary>
        /// Every message goes to the fixed "ASR/Clients/" topic, and the caller supplies the text
        /// already encrypted.
        /// </summary>
        private async Task publish(string str)
        {
            var mqttMessage = new MqttApplicationMessageBuilder().WithTopic(PublishTopicForCallerId).WithPayload(str).Build();
            await mqttClient.PublishAsync(mqttMessage, CancellationToken.None);
        }
        /// <summary>
        /// Returns true only when LicenseSyncBll finishes and the commit succeeds. Any exception
        /// rolls the transaction back and returns false, and the using block disposes the context
        /// in both cases.
        /// </summary>
        public async Task<bool> LicenseSync()
        {
            bool b = false;
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                var tran = db.Database.BeginTransaction();
                try
                {
                    var svd = new LicenseSyncBll(null);
                    await svd.LicenseSync(db);


                    tran.Commit();
                }
                catch (Exception er)
                {
                    tran.Rollback();
                    return false;
                }
                tran = null;
            }
            b = true;
            return b;
        }
    }
}
