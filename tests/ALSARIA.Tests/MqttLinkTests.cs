using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Users.Classes;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using ALSARIA.ViewEntity.MqttFolder;
using MQTTnet;
using MQTTnet.Client;
using Xunit;

namespace ALSARIA.Tests
{
    [Collection("database")]
    public class MqttLinkTests
    {
        private readonly DatabaseFixture fixture;
        public MqttLinkTests(DatabaseFixture fixture) { this.fixture = fixture; }

        private static bool Listening(int port)
        {
            try { using (var c = new TcpClient()) { c.Connect("127.0.0.1", port); return true; } }
            catch (SocketException) { return false; }
        }

        [Fact]
        public async Task TheStartsLinkSaysConnectedAnswersASynchNoticeAndSaysDisconnectedOnTheBroker()
        {
            // Debian's mosquitto on 127.0.0.1:1883, started here unless it runs.
            Process broker = Listening(1883) ? null : Process.Start(new ProcessStartInfo("mosquitto", "-p 1883") { UseShellExecute = false, RedirectStandardError = true });
            for (int i = 0; i < 100 && !Listening(1883); i++) Thread.Sleep(100);
            var app = AppConfiguration.App;
            var licence = LicenceStatic.Licence;
            LicenceStatic.Licence = new LicenceConfiguration { SerialNumber = "9930-MQTT" };
            var seen = new BlockingCollection<MqttPublishView>();
            var client = new MqttFactory().CreateMqttClient();
            try
            {
                // The start reads AppConfig.json (its MqttHost names this machine's broker).
                var program = typeof(ALSARIA.StartUp.Mqtt).Assembly.GetType("ALSARIA.StartUp.Program");
                Assert.True((bool)program.GetMethod("GetConfiguration", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { Path.Combine(DatabaseFixture.Root, "AppConfig.json") }));
                client.ApplicationMessageReceivedAsync += e =>
                {
                    var m = Utility.Security.Decrypt(Encoding.UTF8.GetString(e.ApplicationMessage.Payload)).DeserializeObject<MqttPublishView>();
                    if (m.Token == "9930-MQTT" && m.Type != MqttDataPublishType.Ping)
                        seen.Add(m);
                    return Task.CompletedTask;
                };
                await client.ConnectAsync(new MqttClientOptionsBuilder().WithTcpServer("127.0.0.1", 1883).WithClientId("test-9930").Build());
                await client.SubscribeAsync(new MqttFactory().CreateSubscribeOptionsBuilder().WithTopicFilter(f => f.WithTopic("ASR/Clients/")).Build());

                // What frmStartup.ConnectMqtt does on its own thread.
                var link = new ALSARIA.StartUp.Mqtt();
                var running = Task.Run(() => link.Connect(LicenceStatic.Licence));
                Assert.True(seen.TryTake(out var connected, 10000), "no Connected message");
                Assert.Equal(MqttDataPublishType.Connected, connected.Type);
                Assert.Equal("9930-MQTT-LOGIN", connected.Value);

                // A synch notice on the link's own update topic is answered with its row number.
                var notice = new MqttMessageReceivedView { K = LicensePropertyRowType.Synch, R = 99301 };
                await client.PublishAsync(new MqttApplicationMessageBuilder().WithTopic("ASR/Update/FOLDERLIST/9930-MQTT").WithPayload(Utility.Security.Encrypt(notice.Serialize())).Build());
                Assert.True(seen.TryTake(out var answer, 10000), "no Synch answer");
                Assert.Equal(MqttDataPublishType.Synch, answer.Type);
                Assert.Equal("99301", answer.Value);

                // As the main menu's close does (it ignores what Disconnect throws after the link is closed).
                try { await link.Disconnect(); } catch (Exception) { }
                Assert.True(seen.TryTake(out var disconnected, 10000), "no Disconnected message");
                Assert.Equal(MqttDataPublishType.Disconnected, disconnected.Type);
                Assert.Equal("9930-MQTT-LOGOUT", disconnected.Value);
                Assert.True(running.Wait(15000), "the link's watcher runs on");
            }
            finally
            {
                await client.DisconnectAsync();
                AppConfiguration.Init(app);
                LicenceStatic.Licence = licence;
                if (broker != null) { broker.Kill(); broker.WaitForExit(); }
            }
        }
    }
}
