// Stand-in for the SSP1126.PcPos (Saman Kish) PC-POS SDK: PcPosFactory talks to an in-process
// terminal that approves a purchase after the card is "swiped" and reports it with new trace and
// reference numbers, synchronously or through PosResultReceived as the chosen AsyncType says.
using System;
using System.Globalization;
using System.Threading;
using SSP1126.PcPos.Infrastructure;

namespace SSP1126.PcPos
{
    public delegate void SSPPosResultReceivedDelegate(PosResult posResult);
}

namespace SSP1126.PcPos.Infrastructure
{
    public enum ResponseLanguage { Persian, English }

    public enum AsyncType { Synchronous, Asynchronous, Start }

    public enum TransactionType
    {
        None, Start, Payment, Sale, SalePartial, BillPayment, MobileTopup, Reverse, PayInstallment,
        Refund, RefundById, TransactionStatus, BankcardMoney
    }

    public class PosResult
    {
        public string ResponseCode { get; set; }
        public string ResponseDescription { get; set; }
        public string RRN { get; set; }
        public string TraceNumber { get; set; }
        public string CardNumberMask { get; set; }
        public string TerminalId { get; set; }
        public string ReqAmount { get; set; }
        public string TxnDate { get; set; }
    }
}

namespace SSP1126.PcPos.BaseClasses
{
    public class PcPosFactory : IDisposable
    {
        private static int _trace = (int)(DateTime.Now.Ticks % 900000) + 100000;
        private string _address;
        private ResponseLanguage _language;
        private AsyncType _async = AsyncType.Synchronous;
        private TransactionType _lastType = TransactionType.None;
        private volatile bool _disposed;

        public event SSPPosResultReceivedDelegate PosResultReceived;

        /// <summary>Time in ms the terminal takes to read a card.</summary>
        public int CardReadDelay { get; set; } = 1500;

        public void SetLan(string ip)
        {
            _address = string.IsNullOrWhiteSpace(ip) ? null : ip.Trim();
        }

        public bool SetCom(string portName)
        {
            _address = string.IsNullOrWhiteSpace(portName) ? null : portName.Trim();
            return _address != null;
        }

        public void Initialization(ResponseLanguage language, int timeout, AsyncType asyncType)
        {
            _language = language;
            _async = asyncType;
            _disposed = false;
        }

        public TransactionType GetTransactionType()
        {
            return _lastType;
        }

        /// <summary>Asks the terminal whether it is there; the reply is a Start transaction.</summary>
        public PosResult ConnectionTest()
        {
            return Run(TransactionType.Start, () =>
            {
                if (_address == null) return Fail("-1", "No terminal connection was set", "اتصال دستگاه تعیین نشده است");
                return new PosResult { ResponseCode = "00", ResponseDescription = Text("Terminal ready", "دستگاه آماده است"), TxnDate = Now() };
            }, 0);
        }

        /// <summary>Starts a purchase of amount (in the terminal's currency units) on terminalId.</summary>
        public PosResult PcStarterPurchase(string amount, string payerId, string billId, string merchantMessage, string terminalId,
            string extraData, string serialNumber, int installmentCount, string accountId, long organizationId)
        {
            return Run(TransactionType.Payment, () =>
            {
                if (_address == null) return Fail("-1", "No terminal connection was set", "اتصال دستگاه تعیین نشده است");
                long value;
                if (!long.TryParse((amount ?? "").Split('.')[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out value) || value <= 0)
                    return Fail("99", "Invalid amount", "مبلغ نامعتبر است");
                int trace = Interlocked.Increment(ref _trace) % 1000000;
                return new PosResult
                {
                    ResponseCode = "00",
                    ResponseDescription = Text("Approved", "تراکنش موفق"),
                    TraceNumber = trace.ToString("000000"),
                    RRN = DateTime.Now.ToString("yyMMdd") + trace.ToString("000000"),
                    CardNumberMask = "999999******" + (trace % 10000).ToString("0000"),
                    TerminalId = terminalId ?? "",
                    ReqAmount = value.ToString(CultureInfo.InvariantCulture),
                    TxnDate = Now()
                };
            }, CardReadDelay);
        }

        private PosResult Run(TransactionType type, Func<PosResult> terminal, int delay)
        {
            if (_async == AsyncType.Synchronous)
            {
                if (delay > 0) Thread.Sleep(delay);
                _lastType = type;
                return terminal();
            }
            new Thread(() =>
            {
                if (delay > 0) Thread.Sleep(delay);
                if (_disposed) return;
                PosResult result = terminal();
                _lastType = type;
                var handler = PosResultReceived;
                if (handler != null) handler(result);
            }) { IsBackground = true, Name = "PC-POS terminal" }.Start();
            return null;
        }

        private PosResult Fail(string code, string english, string persian)
        {
            return new PosResult { ResponseCode = code, ResponseDescription = Text(english, persian), TxnDate = Now() };
        }

        private string Text(string english, string persian)
        {
            return _language == ResponseLanguage.English ? english : persian;
        }

        private static string Now()
        {
            return DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        public void Dispose()
        {
            _disposed = true;
        }
    }
}
