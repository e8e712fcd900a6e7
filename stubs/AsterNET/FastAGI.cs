// Stand-in for AsterNET.NetStandard.FastAGI: a FastAGI server that Asterisk's AGI(agi://...) calls
// reach over TCP. It reads the agi_* environment, picks a script by the mapping strategy and runs
// it; the script's commands (ANSWER, STREAM FILE, WAIT FOR DIGIT, HANGUP) go back as AGI lines.
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace AsterNET.NetStandard.FastAGI
{
    public class AGIException : Exception
    {
        public AGIException(string message) : base(message) { }
    }

    public class AGIHangupException : AGIException
    {
        public AGIHangupException() : base("Channel was hung up") { }
    }

    /// <summary>The agi_* variables Asterisk sent at the start of the session.</summary>
    public class AGIRequest
    {
        public AGIRequest(IDictionary request) { Request = request; }

        /// <summary>Variables by their full name (e.g. "agi_uniqueid"); a missing one reads as null.</summary>
        public IDictionary Request { get; private set; }
        public string UniqueId { get { return Get("agi_uniqueid"); } }
        public string Channel { get { return Get("agi_channel"); } }
        public string CallerId { get { return Get("agi_callerid"); } }
        public string Context { get { return Get("agi_context"); } }
        public string Extension { get { return Get("agi_extension"); } }
        public string Script
        {
            get
            {
                string s = Get("agi_network_script") ?? Get("agi_request") ?? "";
                if (s.StartsWith("agi://", StringComparison.OrdinalIgnoreCase))
                {
                    int slash = s.IndexOf('/', 6);
                    s = slash >= 0 ? s.Substring(slash + 1) : "";
                }
                int q = s.IndexOf('?');
                return q >= 0 ? s.Substring(0, q) : s;
            }
        }

        private string Get(string key) { return Request[key] as string; }
    }

    /// <summary>The AGI session's line to Asterisk: one command out, one "200 result=..." reply in.</summary>
    public class AGIChannel
    {
        private readonly StreamReader _reader;
        private readonly StreamWriter _writer;

        internal AGIChannel(StreamReader reader, StreamWriter writer) { _reader = reader; _writer = writer; }

        /// <summary>Sends one command and returns the number after "result=".</summary>
        public int SendCommand(string command)
        {
            // Unlike AsterNET's AGIChannel, whose SendCommand takes a command object and returns a
            // reply object, this stub sends raw command text and returns only the number after
            // "result=", giving 0 when that part is missing or will not parse.
            _writer.Write(command + "\n");
            _writer.Flush();
            string line = _reader.ReadLine();
            if (line == null || line.StartsWith("HANGUP", StringComparison.OrdinalIgnoreCase))
                throw new AGIHangupException();
            if (line.StartsWith("511")) throw new AGIHangupException();
            if (!line.StartsWith("200")) throw new AGIException("AGI command failed: " + line);
            int i = line.IndexOf("result=", StringComparison.Ordinal);
            if (i < 0) return 0;
            string rest = line.Substring(i + 7);
            int end = 0;
            while (end < rest.Length && (char.IsDigit(rest[end]) || (end == 0 && rest[end] == '-'))) end++;
            int result;
            return int.TryParse(rest.Substring(0, end), out result) ? result : 0;
        }
    }

    public abstract class AGIScript
    {
        private AGIChannel _channel;

        public abstract void Service(AGIRequest request, AGIChannel channel);

        internal void Run(AGIRequest request, AGIChannel channel)
        {
            _channel = channel;
            Service(request, channel);
        }

        private AGIChannel Channel
        {
            get
            {
                if (_channel == null) throw new AGIException("No AGI channel: the script is not running under the FastAGI server");
                return _channel;
            }
        }

        protected void Answer()
        {
            Channel.SendCommand("ANSWER");
        }

        protected void Hangup()
        {
            Channel.SendCommand("HANGUP");
        }

        protected char StreamFile(string file)
        {
            return StreamFile(file, "");
        }

        /// <summary>Plays a sound file; returns the key pressed among escapeDigits, or '\0'.</summary>
        protected char StreamFile(string file, string escapeDigits)
        {
            return ToChar(Channel.SendCommand("STREAM FILE " + file + " \"" + (escapeDigits ?? "") + "\""));
        }

        /// <summary>Waits up to timeout ms for a key; returns it, or '\0' on timeout.</summary>
        protected char WaitForDigit(int timeout)
        {
            return ToChar(Channel.SendCommand("WAIT FOR DIGIT " + timeout));
        }

        private static char ToChar(int result)
        {
            if (result < 0) throw new AGIHangupException();
            return (char)result;
        }
    }

    /// <summary>Chooses the script that serves a request.</summary>
    public interface IMappingStrategy
    {
        AGIScript DetermineScript(AGIRequest request);
    }

    public class AsteriskFastAGI
    {
        private TcpListener _listener;
        private volatile bool _running;

        public AsteriskFastAGI() : this("127.0.0.1", 4573) { }

        public AsteriskFastAGI(string address, int port)
        {
            Address = address;
            Port = port;
        }

        public string Address { get; set; }
        public int Port { get; set; }
        public IMappingStrategy MappingStrategy { get; set; }

        /// <summary>Listens and serves sessions until Stop is called (blocks the calling thread).</summary>
        public void Start()
        {
            _listener = new TcpListener(IPAddress.Parse(Address), Port);
            _listener.Start();
            _running = true;
            try
            {
                while (_running)
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true, Name = "FastAGI session" }.Start();
                }
            }
            catch (SocketException) when (!_running) { }
            catch (ObjectDisposedException) when (!_running) { }
        }

        public void Stop()
        {
            _running = false;
            try { _listener?.Stop(); } catch (Exception) { }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    var stream = client.GetStream();
                    var reader = new StreamReader(stream, new UTF8Encoding(false));
                    var writer = new StreamWriter(stream, new UTF8Encoding(false));
                    var vars = new Hashtable();
                    string line;
                    while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                    {
                        int colon = line.IndexOf(':');
                        if (colon > 0) vars[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                    }
                    var request = new AGIRequest(vars);
                    var channel = new AGIChannel(reader, writer);
                    AGIScript script = MappingStrategy != null ? MappingStrategy.DetermineScript(request) : null;
                    if (script == null)
                    {
                        channel.SendCommand("VERBOSE \"No script configured for " + request.Script + "\" 1");
                        return;
                    }
                    script.Run(request, channel);
                }
                catch (AGIHangupException) { }
                catch (IOException) { }
                catch (Exception ex)
                {
                    Console.WriteLine("FastAGI script failed: " + ex.Message);
                }
            }
        }
    }
}
