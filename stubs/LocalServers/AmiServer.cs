// Stand-in for the Asterisk manager interface (AMI, TCP, "Key: Value" lines ended by a blank line).
// It takes Login (AMI_USER/AMI_SECRET when set, else any user name), Logoff, Ping, GetVar and
// Originate; an originated call rings, is answered, reports OriginateResponse and hangs up after
// AMI_CALL_SECONDS (default 3), with the Newstate, Dial and Hangup events sent to every logged-in client.
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace LocalServers
{
    public class AmiServer
    {
        private readonly int _port;
        private readonly ConcurrentDictionary<Client, bool> _clients = new();
        private readonly ConcurrentDictionary<string, ConcurrentDictionary<string, string>> _channelVars = new();
        private int _seq;

        public AmiServer(int port) { _port = port; }

        private class Client
        {
            public TcpClient Tcp;
            public StreamWriter Writer;
            public bool LoggedIn;
            public readonly object Lock = new();
            public void Send(string text)
            {
                lock (Lock)
                {
                    try { Writer.Write(text); Writer.Flush(); } catch (Exception) { }
                }
            }
        }

        public void Start()
        {
            var listener = new TcpListener(IPAddress.Loopback, _port);
            listener.Start();
            Task.Run(async () =>
            {
                while (true)
                {
                    var tcp = await listener.AcceptTcpClientAsync();
                    _ = Task.Run(() => Serve(tcp));
                }
            });
        }

        private void Serve(TcpClient tcp)
        {
            var stream = tcp.GetStream();
            var reader = new StreamReader(stream, new UTF8Encoding(false));
            var client = new Client { Tcp = tcp, Writer = new StreamWriter(stream, new UTF8Encoding(false)) };
            _clients[client] = true;
            // The banner always names the same version here, whereas a real Asterisk server
            // reports the version it is running.
            client.Send("Asterisk Call Manager/5.0.1\r\n");
            try
            {
                var fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Length == 0)
                    {
                        if (fields.Count > 0 && !Handle(client, fields)) break;
                        fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        continue;
                    }
                    int colon = line.IndexOf(':');
                    if (colon > 0) fields[line[..colon].Trim()] = line[(colon + 1)..].Trim();
                }
            }
            catch (IOException) { }
            finally
            {
                _clients.TryRemove(client, out _);
                tcp.Close();
            }
        }

        private static string Reply(Dictionary<string, string> req, string response, params (string Key, string Value)[] fields)
        {
            var sb = new StringBuilder();
            sb.Append("Response: ").Append(response).Append("\r\n");
            if (req.TryGetValue("ActionID", out var id)) sb.Append("ActionID: ").Append(id).Append("\r\n");
            foreach (var (k, v) in fields) sb.Append(k).Append(": ").Append(v).Append("\r\n");
            return sb.Append("\r\n").ToString();
        }

        /// <summary>Answers one action; false ends the session.</summary>
        private bool Handle(Client c, Dictionary<string, string> req)
        {
            req.TryGetValue("Action", out var action);
            switch ((action ?? "").ToLowerInvariant())
            {
                case "login":
                    req.TryGetValue("Username", out var user);
                    req.TryGetValue("Secret", out var secret);
                    string wantUser = Environment.GetEnvironmentVariable("AMI_USER");
                    string wantSecret = Environment.GetEnvironmentVariable("AMI_SECRET");
                    // Without AMI_USER set, any non-empty user name logs in with any secret,
                    // unlike Asterisk, which checks the user and secret against its configured
                    // manager accounts.
                    bool ok = !string.IsNullOrEmpty(user) &&
                              (string.IsNullOrEmpty(wantUser) || (user == wantUser && secret == (wantSecret ?? "")));
                    c.LoggedIn = ok;
                    c.Send(ok ? Reply(req, "Success", ("Message", "Authentication accepted"))
                              : Reply(req, "Error", ("Message", "Authentication failed")));
                    return true;
                case "logoff":
                    c.Send(Reply(req, "Goodbye", ("Message", "Thanks for all the fish.")));
                    return false;
            }
            if (!c.LoggedIn)
            {
                c.Send(Reply(req, "Error", ("Message", "Permission denied")));
                return true;
            }
            switch ((action ?? "").ToLowerInvariant())
            {
                case "ping":
                    c.Send(Reply(req, "Success", ("Ping", "Pong"), ("Timestamp", Now())));
                    break;
                case "getvar":
                    req.TryGetValue("Channel", out var channel);
                    req.TryGetValue("Variable", out var variable);
                    if (string.IsNullOrEmpty(variable)) { c.Send(Reply(req, "Error", ("Message", "No variable specified"))); break; }
                    string value = "";
                    // An unknown channel gives Success with an empty Value here, whereas Asterisk
                    // answers with an error for a channel that does not exist.
                    if (channel != null && _channelVars.TryGetValue(channel, out var vars)) vars.TryGetValue(variable, out value);
                    c.Send(Reply(req, "Success", ("Variable", variable), ("Value", value ?? "")));
                    break;
                case "originate":
                    if (!req.TryGetValue("Channel", out var dial) || dial.Length == 0)
                    {
                        c.Send(Reply(req, "Error", ("Message", "Channel not specified")));
                        break;
                    }
                    // Every Originate is answered at once as queued, whatever its Async field, and
                    // the call it places is always answered. Asterisk waits for the outcome before
                    // replying unless Async is true, and it can report a busy or unanswered call.
                    c.Send(Reply(req, "Success", ("Message", "Originate successfully queued")));
                    var call = new Dictionary<string, string>(req, StringComparer.OrdinalIgnoreCase);
                    _ = Task.Run(() => PlaceCall(call));
                    break;
                default:
                    c.Send(Reply(req, "Error", ("Message", "Invalid/unknown command")));
                    break;
            }
            return true;
        }

        private static string Now() =>
            (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() / 1000.0).ToString("0.000000", System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>"Name" &lt;num&gt;, "num" or num: the number and the name.</summary>
        private static (string Num, string Name) ParseCallerId(string callerId)
        {
            callerId = (callerId ?? "").Trim();
            int lt = callerId.IndexOf('<'), gt = callerId.IndexOf('>');
            if (lt >= 0 && gt > lt)
                return (callerId[(lt + 1)..gt].Trim(), callerId[..lt].Trim().Trim('"').Trim());
            string num = callerId.Trim('"').Trim();
            return (num, num);
        }

        private void Broadcast(string evt, params (string Key, string Value)[] fields)
        {
            var sb = new StringBuilder();
            sb.Append("Event: ").Append(evt).Append("\r\n");
            sb.Append("Privilege: call,all\r\n");
            sb.Append("Timestamp: ").Append(Now()).Append("\r\n");
            foreach (var (k, v) in fields) sb.Append(k).Append(": ").Append(v ?? "").Append("\r\n");
            sb.Append("\r\n");
            string text = sb.ToString();
            // Events go to every logged-in client. This ignores any Events field given at Login,
            // which Asterisk honours to turn events off for that session.
            foreach (var c in _clients.Keys)
                if (c.LoggedIn) c.Send(text);
        }

        private async Task PlaceCall(Dictionary<string, string> req)
        {
            int seq = Interlocked.Increment(ref _seq);
            string dial = req["Channel"];
            string channel = dial + "-" + seq.ToString("x8");
            string uniqueId = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + "." + seq;
            string endpoint = dial.Contains('/') ? dial[(dial.LastIndexOf('/') + 1)..] : dial;
            var (cidNum, cidName) = ParseCallerId(req.GetValueOrDefault("CallerID"));
            req.TryGetValue("ActionID", out var actionId);

            var vars = _channelVars.GetOrAdd(channel, _ => new ConcurrentDictionary<string, string>());
            foreach (var pair in (req.GetValueOrDefault("Variable") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0) vars[pair[..eq].Trim()] = pair[(eq + 1)..].Trim();
            }

            (string, string)[] Common(int state, string desc) => new[]
            {
                ("Channel", channel), ("ChannelState", state.ToString()), ("ChannelStateDesc", desc),
                ("CallerIDNum", cidNum), ("CallerIDName", cidName), ("ConnectedLineNum", cidNum),
                ("ConnectedLineName", cidName), ("Name", endpoint), ("Uniqueid", uniqueId), ("Linkedid", uniqueId)
            };

            Broadcast("Newchannel", Common(0, "Down"));
            await Task.Delay(300);
            Broadcast("Newstate", Common(5, "Ringing"));
            Broadcast("DialBegin", ("Channel", channel), ("DestChannel", channel), ("DialString", endpoint),
                ("CallerIDNum", cidNum), ("Uniqueid", uniqueId));
            await Task.Delay(700);
            Broadcast("Newstate", Common(6, "Up"));
            Broadcast("DialEnd", ("Channel", channel), ("DestChannel", channel), ("DialStatus", "ANSWER"),
                ("CallerIDNum", cidNum), ("Uniqueid", uniqueId));
            var response = new List<(string, string)>
            {
                ("Response", "Success"), ("Channel", channel), ("Context", req.GetValueOrDefault("Context") ?? ""),
                ("Exten", req.GetValueOrDefault("Exten") ?? ""), ("Reason", "4"), ("Uniqueid", uniqueId),
                ("CallerIDNum", cidNum), ("CallerIDName", cidName)
            };
            if (actionId != null) response.Insert(0, ("ActionID", actionId));
            Broadcast("OriginateResponse", response.ToArray());
            if (string.Equals(req.GetValueOrDefault("Application"), "AGI", StringComparison.OrdinalIgnoreCase))
                Broadcast("AGIExecStart", ("Channel", channel), ("Command", req.GetValueOrDefault("Data") ?? ""), ("Uniqueid", uniqueId));

            int seconds = int.TryParse(Environment.GetEnvironmentVariable("AMI_CALL_SECONDS"), out var s) ? s : 3;
            await Task.Delay(TimeSpan.FromSeconds(seconds));
            Broadcast("Hangup", ("Channel", channel), ("Uniqueid", uniqueId), ("CallerIDNum", cidNum),
                ("CallerIDName", cidName), ("Cause", "16"), ("Cause-txt", "Normal Clearing"));
            _channelVars.TryRemove(channel, out _);
        }
    }
}
