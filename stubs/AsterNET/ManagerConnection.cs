// Stand-in for AsterNET.NetStandard.Manager.ManagerConnection: an Asterisk Manager Interface (AMI)
// client over TCP. It sends actions as "Key: Value" lines, matches replies by ActionID and raises
// the events the call-center and caller-id code subscribe to.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using AsterNET.NetStandard.Manager.Action;
using AsterNET.NetStandard.Manager.Event;
using AsterNET.NetStandard.Manager.Response;

namespace AsterNET.NetStandard.Manager
{
    public delegate void NewStateEventHandler(object sender, NewStateEvent e);
    public delegate void HangupEventHandler(object sender, HangupEvent e);
    public delegate void DialEventHandler(object sender, DialEvent e);
    public delegate void AGIExecEventHandler(object sender, AGIExecEvent e);
    public delegate void OriginateResponseEventHandler(object sender, OriginateResponseEvent e);

    public class AuthenticationFailedException : Exception
    {
        public AuthenticationFailedException(string message) : base(message) { }
    }

    public class ManagerConnection
    {
        private readonly string _host;
        private readonly int _port;
        private readonly string _username;
        private readonly string _password;
        private TcpClient _tcp;
        private StreamWriter _writer;
        private Thread _reader;
        private volatile bool _connected;
        private int _nextId;
        private readonly object _writeLock = new object();
        private readonly Dictionary<string, PendingAction> _pending = new Dictionary<string, PendingAction>();
        // Events are handed to their own thread in arrival order, so a handler may send actions.
        private System.Collections.Concurrent.BlockingCollection<System.Action> _events;

        private class PendingAction
        {
            public readonly ManualResetEvent Done = new ManualResetEvent(false);
            public ManagerResponse Response;
        }

        public event NewStateEventHandler NewState;
        public event HangupEventHandler Hangup;
        public event DialEventHandler Dial;
        public event AGIExecEventHandler AGIExec;
        public event OriginateResponseEventHandler OriginateResponse;

        public ManagerConnection(string hostname, int port, string username, string password)
        {
            _host = hostname;
            _port = port;
            _username = username;
            _password = password;
        }

        /// <summary>Time in ms that Login and SendAction(action) wait for a reply.</summary>
        public int DefaultResponseTimeout { get; set; } = 10000;

        public string Hostname { get { return _host; } }
        public int Port { get { return _port; } }

        public bool IsConnected()
        {
            return _connected;
        }

        public void Login()
        {
            if (_connected) throw new InvalidOperationException("Already logged in");
            _tcp = new TcpClient();
            _tcp.Connect(_host, _port);
            var stream = _tcp.GetStream();
            var reader = new StreamReader(stream, new UTF8Encoding(false));
            _writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
            string banner = reader.ReadLine();
            if (banner == null || !banner.StartsWith("Asterisk Call Manager", StringComparison.OrdinalIgnoreCase))
            {
                Close();
                throw new IOException("Not an Asterisk manager interface: " + banner);
            }
            _connected = true;
            var events = _events = new System.Collections.Concurrent.BlockingCollection<System.Action>();
            new Thread(() => { foreach (var a in events.GetConsumingEnumerable()) a(); }) { IsBackground = true, Name = "AMI events" }.Start();
            _reader = new Thread(() => ReadLoop(reader, events)) { IsBackground = true, Name = "AMI reader" };
            _reader.Start();
            ManagerResponse r;
            try
            {
                r = SendAction(new LoginAction(_username, _password), DefaultResponseTimeout);
            }
            catch
            {
                Close();
                throw;
            }
            if (!r.IsSuccess())
            {
                Close();
                throw new AuthenticationFailedException("Unable to login: " + r.Message);
            }
        }

        public void Logoff()
        {
            if (!_connected) return;
            try { SendAction(new LogoffAction(), 2000); }
            catch (Exception) { }
            Close();
        }

        public ManagerResponse SendAction(ManagerAction action)
        {
            return SendAction(action, DefaultResponseTimeout);
        }

        /// <summary>Sends the action and waits up to timeout ms for its reply.</summary>
        public ManagerResponse SendAction(ManagerAction action, int timeout)
        {
            if (action == null) throw new ArgumentNullException(nameof(action));
            if (!_connected) throw new InvalidOperationException("Not connected to the Asterisk manager interface");
            string id = string.IsNullOrEmpty(action.ActionId) ? "ami-" + Interlocked.Increment(ref _nextId) : action.ActionId;
            var pending = new PendingAction();
            lock (_pending) _pending[id] = pending;
            var sb = new StringBuilder();
            sb.Append("Action: ").Append(action.Action).Append("\r\n");
            sb.Append("ActionID: ").Append(id).Append("\r\n");
            foreach (var kv in action.Fields())
                sb.Append(kv.Key).Append(": ").Append((kv.Value ?? "").Replace("\r", " ").Replace("\n", " ")).Append("\r\n");
            sb.Append("\r\n");
            try
            {
                lock (_writeLock) _writer.Write(sb.ToString());
                if (!pending.Done.WaitOne(timeout > 0 ? timeout : DefaultResponseTimeout))
                    throw new System.TimeoutException("Timeout waiting for response to " + action.Action);
                if (pending.Response == null)
                    throw new IOException("Connection to the Asterisk manager interface was closed");
                return pending.Response;
            }
            finally
            {
                lock (_pending) _pending.Remove(id);
            }
        }

        private void ReadLoop(StreamReader reader, System.Collections.Concurrent.BlockingCollection<System.Action> events)
        {
            try
            {
                var fields = new Dictionary<string, string>();
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Length == 0)
                    {
                        if (fields.Count > 0) Dispatch(fields);
                        fields = new Dictionary<string, string>();
                        continue;
                    }
                    int colon = line.IndexOf(':');
                    if (colon <= 0) continue;
                    fields[line.Substring(0, colon).Trim().ToLowerInvariant()] = line.Substring(colon + 1).Trim();
                }
            }
            catch (Exception) { }
            finally
            {
                // When the socket closes, the connection simply stays down. The library by default
                // tries to reconnect and log in again.
                _connected = false;
                events.CompleteAdding();
                lock (_pending)
                    foreach (var p in _pending.Values) p.Done.Set();
            }
        }

        private void Dispatch(Dictionary<string, string> fields)
        {
            string id;
            if (fields.ContainsKey("response") && !fields.ContainsKey("event"))
            {
                fields.TryGetValue("actionid", out id);
                PendingAction p = null;
                lock (_pending) if (id != null) _pending.TryGetValue(id, out p);
                if (p != null)
                {
                    p.Response = ManagerResponse.FromFields(fields);
                    p.Done.Set();
                }
                return;
            }
            string name;
            if (!fields.TryGetValue("event", out name)) return;
            // Only these five kinds of event reach subscribers, and every other event is dropped.
            // The library has typed events for many more.
            switch (name.ToLowerInvariant())
            {
                case "newstate":
                    Raise(NewState, new NewStateEvent(), fields, (h, e) => h(this, e));
                    break;
                case "hangup":
                    Raise(Hangup, new HangupEvent(), fields, (h, e) => h(this, e));
                    break;
                case "dial":
                case "dialbegin":
                case "dialend":
                    Raise(Dial, new DialEvent(), fields, (h, e) => h(this, e));
                    break;
                case "agiexec":
                case "agiexecstart":
                case "agiexecend":
                    Raise(AGIExec, new AGIExecEvent(), fields, (h, e) => h(this, e));
                    break;
                case "originateresponse":
                    Raise(OriginateResponse, new OriginateResponseEvent(), fields, (h, e) => h(this, e));
                    break;
            }
        }

        private void Raise<THandler, TEvent>(THandler handler, TEvent e, Dictionary<string, string> fields, Action<THandler, TEvent> call)
            where THandler : class where TEvent : ManagerEvent
        {
            if (handler == null) return;
            e.Fill(fields);
            e.Source = this;
            try { _events.Add(() => { try { call(handler, e); } catch (Exception) { } }); }
            catch (InvalidOperationException) { }
        }

        private void Close()
        {
            _connected = false;
            try { _tcp?.Close(); } catch (Exception) { }
            _tcp = null;
        }
    }
}
