// Stand-in for the MQTTnet 4 client API the program calls: an MQTT 3.1.1 client over TCP (for Debian's
// mosquitto on 127.0.0.1): connect with credentials, subscribe, publish (QoS 0), ping, disconnect.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MQTTnet.Client;

namespace MQTTnet
{
    /// <summary>
    /// The builders fill plain option objects that MqttClient turns into raw MQTT packets.
    /// ConnectAsync must come first, because it opens the socket and starts the reader thread. That
    /// thread completes the SUBACK and PINGRESP waits and raises incoming messages.
    /// </summary>
    public class MqttApplicationMessage
    {
        public string Topic { get; set; }
        public byte[] Payload { get; set; }
    }

    public class MqttApplicationMessageBuilder
    {
        private readonly MqttApplicationMessage m = new MqttApplicationMessage { Payload = new byte[0] };
        public MqttApplicationMessageBuilder WithTopic(string topic) { m.Topic = topic; return this; }
        public MqttApplicationMessageBuilder WithPayload(string payload) { m.Payload = Encoding.UTF8.GetBytes(payload ?? ""); return this; }
        public MqttApplicationMessageBuilder WithPayload(byte[] payload) { m.Payload = payload ?? new byte[0]; return this; }
        /// <summary>
        /// Build hands out the builder's single message, so a later With call changes messages
        /// already built; MQTTnet creates a new message on each Build.
        /// </summary>
        public MqttApplicationMessage Build() => m;
    }

    public class MqttTopicFilterBuilder
    {
        internal readonly List<string> Topics = new List<string>();
        public MqttTopicFilterBuilder WithTopic(string topic) { Topics.Add(topic); return this; }
    }

    public class MqttFactory
    {
        public IMqttClient CreateMqttClient() => new MqttClient();
        public MqttClientSubscribeOptionsBuilder CreateSubscribeOptionsBuilder() => new MqttClientSubscribeOptionsBuilder();
    }
}

namespace MQTTnet.Client
{
    public enum MqttClientConnectResultCode { Success = 0, UnacceptableProtocolVersion = 1, ClientIdentifierNotValid = 2, ServerUnavailable = 3, BadUserNameOrPassword = 4, NotAuthorized = 5 }
    public enum MqttClientDisconnectOptionsReason { NormalDisconnection = 0 }

    public class MqttClientOptions
    {
        public string Server { get; set; }
        public int Port { get; set; } = 1883;
        public string UserName { get; set; }
        public string Password { get; set; }
        public string ClientId { get; set; } = Guid.NewGuid().ToString("N");
        public TimeSpan KeepAlivePeriod { get; set; } = TimeSpan.FromSeconds(15);
    }

    public class MqttClientOptionsBuilder
    {
        private readonly MqttClientOptions o = new MqttClientOptions();
        public MqttClientOptionsBuilder WithTcpServer(string server, int? port = null) { o.Server = server; if (port.HasValue) o.Port = port.Value; return this; }
        public MqttClientOptionsBuilder WithCredentials(string userName, string password) { o.UserName = userName; o.Password = password; return this; }
        public MqttClientOptionsBuilder WithClientId(string clientId) { o.ClientId = clientId; return this; }
        public MqttClientOptions Build() => o;
    }

    public class MqttClientSubscribeOptions { public List<string> Topics { get; } = new List<string>(); }

    public class MqttClientSubscribeOptionsBuilder
    {
        private readonly MqttClientSubscribeOptions o = new MqttClientSubscribeOptions();
        public MqttClientSubscribeOptionsBuilder WithTopicFilter(Action<MqttTopicFilterBuilder> build)
        {
            var b = new MqttTopicFilterBuilder();
            build(b);
            o.Topics.AddRange(b.Topics);
            return this;
        }
        public MqttClientSubscribeOptions Build() => o;
    }

    public class MqttClientDisconnectOptions { public MqttClientDisconnectOptionsReason Reason { get; set; } }

    public class MqttClientDisconnectOptionsBuilder
    {
        private readonly MqttClientDisconnectOptions o = new MqttClientDisconnectOptions();
        public MqttClientDisconnectOptionsBuilder WithReason(MqttClientDisconnectOptionsReason reason) { o.Reason = reason; return this; }
        public MqttClientDisconnectOptions Build() => o;
    }

    public class MqttClientConnectResult { public MqttClientConnectResultCode ResultCode { get; set; } }
    public class MqttClientSubscribeResult { public List<byte> ReturnCodes { get; } = new List<byte>(); }
    public class MqttClientPublishResult { public bool IsSuccess { get; set; } }

    public class MqttApplicationMessageReceivedEventArgs : EventArgs
    {
        public MqttApplicationMessageReceivedEventArgs(MqttApplicationMessage m) { ApplicationMessage = m; }
        public MqttApplicationMessage ApplicationMessage { get; }
    }
    public class MqttClientConnectedEventArgs : EventArgs
    {
        public MqttClientConnectedEventArgs(MqttClientConnectResult r) { ConnectResult = r; }
        public MqttClientConnectResult ConnectResult { get; }
    }
    public class MqttClientDisconnectedEventArgs : EventArgs
    {
        public MqttClientDisconnectedEventArgs(bool clientWasConnected, Exception ex) { ClientWasConnected = clientWasConnected; Exception = ex; }
        public bool ClientWasConnected { get; }
        public Exception Exception { get; }
    }

    public interface IMqttClient : IDisposable
    {
        event Func<MqttApplicationMessageReceivedEventArgs, Task> ApplicationMessageReceivedAsync;
        event Func<MqttClientConnectedEventArgs, Task> ConnectedAsync;
        event Func<MqttClientDisconnectedEventArgs, Task> DisconnectedAsync;
        bool IsConnected { get; }
        MqttClientOptions Options { get; }
        Task<MqttClientConnectResult> ConnectAsync(MqttClientOptions options, CancellationToken cancellationToken = default);
        Task<MqttClientSubscribeResult> SubscribeAsync(MqttClientSubscribeOptions options, CancellationToken cancellationToken = default);
        Task<MqttClientPublishResult> PublishAsync(MqttApplicationMessage message, CancellationToken cancellationToken = default);
        Task<bool> TryPingAsync(CancellationToken cancellationToken = default);
        Task DisconnectAsync(MqttClientDisconnectOptions options = null, CancellationToken cancellationToken = default);
    }

    /// <summary>MQTT 3.1.1 packets over one TCP connection; a reader thread takes PUBLISH, SUBACK and PINGRESP.</summary>
    public class MqttClient : IMqttClient
    {
        private TcpClient tcp;
        private Stream stream;
        private readonly object writeLock = new object();
        private int packetId;
        private TaskCompletionSource<bool> pingReply, subAck;

        public event Func<MqttApplicationMessageReceivedEventArgs, Task> ApplicationMessageReceivedAsync;
        public event Func<MqttClientConnectedEventArgs, Task> ConnectedAsync;
        public event Func<MqttClientDisconnectedEventArgs, Task> DisconnectedAsync;

        public bool IsConnected { get; private set; }
        public MqttClientOptions Options { get; private set; }

        /// <summary>
        /// The cancellation token is ignored and there is no time limit on connecting or on waiting
        /// for CONNACK, unlike MQTTnet, which honours both. A refused connection throws IOException
        /// here, where MQTTnet throws its own connecting-failed exception.
        /// </summary>
        public async Task<MqttClientConnectResult> ConnectAsync(MqttClientOptions options, CancellationToken cancellationToken = default)
        {
            Options = options;
            tcp = new TcpClient();
            await tcp.ConnectAsync(options.Server, options.Port);
            stream = tcp.GetStream();
            var body = new MemoryStream();
            WriteString(body, "MQTT");
            body.WriteByte(4);
            byte flags = 0x02;
            if (options.UserName != null) flags |= 0x80;
            if (options.Password != null) flags |= 0x40;
            body.WriteByte(flags);
            int keepAlive = (int)options.KeepAlivePeriod.TotalSeconds;
            body.WriteByte((byte)(keepAlive >> 8)); body.WriteByte((byte)keepAlive);
            WriteString(body, options.ClientId ?? "");
            if (options.UserName != null) WriteString(body, options.UserName);
            if (options.Password != null) WriteString(body, options.Password);
            Send(0x10, body.ToArray());
            var (type, payload) = ReadPacket();
            if (type != 0x20 || payload.Length < 2)
                throw new IOException("MQTT: no CONNACK");
            var result = new MqttClientConnectResult { ResultCode = (MqttClientConnectResultCode)payload[1] };
            if (result.ResultCode != MqttClientConnectResultCode.Success)
            {
                tcp.Close();
                throw new IOException("MQTT: connection refused, " + result.ResultCode);
            }
            IsConnected = true;
            // No keep-alive loop is started and the period is only announced to the broker. Unless
            // the caller publishes or pings often enough, the broker drops an idle client, whereas
            // MQTTnet sends PINGREQ on its own.
            new Thread(ReadLoop) { IsBackground = true }.Start();
            if (ConnectedAsync != null) await ConnectedAsync(new MqttClientConnectedEventArgs(result));
            return result;
        }

        /// <summary>
        /// Every topic is requested at QoS 0 and the result carries no per-topic codes. With no
        /// SUBACK within 5 seconds this still returns normally, where MQTTnet throws a timeout
        /// exception.
        /// </summary>
        public async Task<MqttClientSubscribeResult> SubscribeAsync(MqttClientSubscribeOptions options, CancellationToken cancellationToken = default)
        {
            var body = new MemoryStream();
            int id = Interlocked.Increment(ref packetId) & 0xFFFF;
            body.WriteByte((byte)(id >> 8)); body.WriteByte((byte)id);
            foreach (string topic in options.Topics)
            {
                WriteString(body, topic);
                body.WriteByte(0);
            }
            subAck = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            Send(0x82, body.ToArray());
            await Task.WhenAny(subAck.Task, Task.Delay(5000, cancellationToken));
            return new MqttClientSubscribeResult();
        }

        /// <summary>
        /// Always QoS 0 without retain, and success means only that the bytes were written.
        /// </summary>
        public Task<MqttClientPublishResult> PublishAsync(MqttApplicationMessage message, CancellationToken cancellationToken = default)
        {
            var body = new MemoryStream();
            WriteString(body, message.Topic);
            body.Write(message.Payload, 0, message.Payload.Length);
            Send(0x30, body.ToArray());
            return Task.FromResult(new MqttClientPublishResult { IsSuccess = true });
        }

        public async Task<bool> TryPingAsync(CancellationToken cancellationToken = default)
        {
            if (!IsConnected) return false;
            try
            {
                pingReply = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
                Send(0xC0, new byte[0]);
                return await Task.WhenAny(pingReply.Task, Task.Delay(5000, cancellationToken)) == pingReply.Task;
            }
            catch (Exception) { return false; }
        }

        public Task DisconnectAsync(MqttClientDisconnectOptions options = null, CancellationToken cancellationToken = default)
        {
            if (IsConnected)
            {
                try { Send(0xE0, new byte[0]); } catch (IOException) { }
                IsConnected = false;
                tcp.Close();
            }
            return Task.CompletedTask;
        }

        public void Dispose() { tcp?.Close(); }

        private void ReadLoop()
        {
            Exception error = null;
            try
            {
                while (IsConnected)
                {
                    var (type, payload) = ReadPacket();
                    switch (type & 0xF0)
                    {
                        case 0x30:
                            int len = (payload[0] << 8) | payload[1];
                            int start = 2 + len + (((type >> 1) & 3) > 0 ? 2 : 0);
                            var m = new MqttApplicationMessage { Topic = Encoding.UTF8.GetString(payload, 2, len), Payload = new byte[payload.Length - start] };
                            Array.Copy(payload, start, m.Payload, 0, m.Payload.Length);
                            // The handler is started and not awaited, so the next packet is read
                            // while it may still run; MQTTnet awaits its handler.
                            ApplicationMessageReceivedAsync?.Invoke(new MqttApplicationMessageReceivedEventArgs(m));
                            break;
                        case 0x90: subAck?.TrySetResult(true); break;
                        case 0xD0: pingReply?.TrySetResult(true); break;
                    }
                }
            }
            catch (Exception ex) { error = ex; }
            bool was = IsConnected;
            IsConnected = false;
            DisconnectedAsync?.Invoke(new MqttClientDisconnectedEventArgs(was, error));
        }

        private void Send(byte header, byte[] body)
        {
            var packet = new MemoryStream();
            packet.WriteByte(header);
            int n = body.Length;
            do
            {
                byte b = (byte)(n % 128);
                n /= 128;
                if (n > 0) b |= 0x80;
                packet.WriteByte(b);
            } while (n > 0);
            packet.Write(body, 0, body.Length);
            lock (writeLock)
                stream.Write(packet.ToArray(), 0, (int)packet.Length);
        }

        private (byte, byte[]) ReadPacket()
        {
            int header = stream.ReadByte();
            if (header < 0) throw new IOException("MQTT: connection closed");
            int length = 0, multiplier = 1, b;
            do
            {
                b = stream.ReadByte();
                if (b < 0) throw new IOException("MQTT: connection closed");
                length += (b & 0x7F) * multiplier;
                multiplier *= 128;
            } while ((b & 0x80) != 0);
            var payload = new byte[length];
            for (int read = 0; read < length;)
            {
                int r = stream.Read(payload, read, length - read);
                if (r <= 0) throw new IOException("MQTT: connection closed");
                read += r;
            }
            return ((byte)header, payload);
        }

        private static void WriteString(Stream s, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            s.WriteByte((byte)(bytes.Length >> 8)); s.WriteByte((byte)bytes.Length);
            s.Write(bytes, 0, bytes.Length);
        }
    }
}
