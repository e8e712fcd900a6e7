// Stand-in for the Intek.PcPosLibrary (Parsian) PC-POS SDK: PCPOS talks to an in-process terminal
// that approves a purchase after the card is "swiped" and raises GetResponse with the terminal's
// reply text; Response parses that text into the "Key=Value" fields the caller reads.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace Intek.PcPosLibrary
{
    public delegate void ResponseEventHandler(string response);

    public class PCPOS
    {
        public enum cnType { TCPIP, COM }

        private static int _trace = (int)(DateTime.Now.Ticks % 900000) + 100000;
        private int _transaction;

        public PCPOS()
        {
            Response = new PosResponse();
        }

        public event ResponseEventHandler GetResponse;

        public cnType ConnectionType { get; set; }
        public string Ip { get; set; }
        public int Port { get; set; }
        public string ComPort { get; set; }
        public int baudRate { get; set; }
        public string TerminalID { get; set; }
        public string Amount { get; set; }
        public string PrCode { get; set; }
        /// <summary>Time in ms the terminal takes to read a card.</summary>
        public int CardReadDelay { get; set; } = 1500;

        public PosResponse Response { get; private set; }

        private bool Configured
        {
            get
            {
                return ConnectionType == cnType.TCPIP
                    ? !string.IsNullOrWhiteSpace(Ip) && Port > 0
                    : !string.IsNullOrWhiteSpace(ComPort);
            }
        }

        public bool TestConnection()
        {
            return Configured;
        }

        /// <summary>Sends Amount to the terminal; the reply arrives later through GetResponse.</summary>
        public void send_transaction()
        {
            int id = Interlocked.Increment(ref _transaction);
            string amount = Amount, terminal = TerminalID;
            bool configured = Configured;
            new Thread(() =>
            {
                Thread.Sleep(CardReadDelay);
                if (id != _transaction) return; // cancelled or replaced meanwhile
                string reply;
                long value;
                if (!configured)
                    reply = Format("-1", "", "", "", terminal, amount);
                else if (!long.TryParse((amount ?? "").Split('.')[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out value) || value <= 0)
                    reply = Format("13", "", "", "", terminal, amount);
                else
                {
                    int trace = Interlocked.Increment(ref _trace) % 1000000;
                    reply = Format("00", DateTime.Now.ToString("yyMMdd") + trace.ToString("000000"), trace.ToString("000000"),
                        "999999******" + (trace % 10000).ToString("0000"), terminal, value.ToString(CultureInfo.InvariantCulture));
                }
                var handler = GetResponse;
                if (handler != null) handler(reply);
            }) { IsBackground = true, Name = "PC-POS terminal" }.Start();
        }

        /// <summary>Cancels the transaction the terminal is waiting on, if any.</summary>
        public void send_transaction_Trx_Cancel()
        {
            Interlocked.Increment(ref _transaction);
        }

        private static string Format(string code, string rrn, string trace, string pan, string terminal, string amount)
        {
            return "TrxnRespCode=" + code + ";TrxnRRN=" + rrn + ";TraceNum=" + trace + ";PANID=" + pan +
                   ";TerminalID=" + (terminal ?? "") + ";Amount=" + (amount ?? "");
        }

        /// <summary>The last reply of the terminal, parsed by GetParsedResp.</summary>
        public class PosResponse
        {
            private readonly Dictionary<string, string> _fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            public bool GetParsedResp(string response)
            {
                _fields.Clear();
                if (string.IsNullOrEmpty(response)) return false;
                foreach (var part in response.Split(';'))
                {
                    int eq = part.IndexOf('=');
                    if (eq > 0) _fields[part.Substring(0, eq).Trim()] = part.Substring(eq + 1).Trim();
                }
                return _fields.ContainsKey("TrxnRespCode");
            }

            public string GetTrxnResp() { return Field("TrxnRespCode"); }
            public string GetTrxnRRN() { return Field("TrxnRRN"); }
            public string GetTraceNo() { return Field("TraceNum"); }
            public string GetPANID() { return Field("PANID"); }
            public string GetTerminalID() { return Field("TerminalID"); }
            public string GetAmount() { return Field("Amount"); }

            private string Field(string key)
            {
                string v;
                return key + "=" + (_fields.TryGetValue(key, out v) ? v : "");
            }
        }
    }
}
