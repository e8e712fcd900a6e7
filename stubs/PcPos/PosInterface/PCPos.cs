// Stand-in for the PosInterface (Asan Pardakht) PC-POS SDK: PCPos talks to an in-process terminal
// that approves a purchase after the card is "swiped" and hands the result to the caller's
// ITransactionDoneHandler.
using System;
using System.Globalization;
using System.Threading;

namespace PosInterface
{
    public class TransactionResult
    {
        /// <summary>0 when approved.</summary>
        public int ErrorCode { get; set; }
        public string ErrorMsg { get; set; }
        public string RRN { get; set; }
        public string CardNumber { get; set; }
        public string TerminalId { get; set; }
        public string PaymentAmount { get; set; }
        public DateTime TransactionDate { get; set; }
    }

    public class PosInquiryTitleResponseModel
    {
        public string Title { get; set; }
    }

    public interface ITransactionDoneHandler
    {
        void OnFinish(string message);
        void OnPosInquiryRequest(string data, string ip);
        PosInquiryTitleResponseModel OnTitleRequest();
        void OnTransactionDone(TransactionResult result);
    }

    public class PCPos
    {
        private static int _trace = (int)(DateTime.Now.Ticks % 900000) + 100000;
        private readonly int _port;
        private string _device;
        private ITransactionDoneHandler _listener;

        public PCPos(int port)
        {
            _port = port;
        }

        /// <summary>Time in ms the terminal takes to read a card.</summary>
        public int CardReadDelay { get; set; } = 1500;

        public void ListenPos(ITransactionDoneHandler handler)
        {
            _listener = handler;
        }

        public void InitLAN(string ip)
        {
            if (string.IsNullOrWhiteSpace(ip)) throw new ArgumentException("Terminal IP address is empty", nameof(ip));
            _device = ip.Trim() + ":" + _port;
        }

        public void InitSerial(string portName, int baudRate)
        {
            if (string.IsNullOrWhiteSpace(portName)) throw new ArgumentException("Serial port is empty", nameof(portName));
            _device = portName.Trim() + "@" + baudRate;
        }

        public void DoASyncPayment(string amount, string payerId, string billId, DateTime date, ITransactionDoneHandler handler)
        {
            var target = handler ?? _listener;
            string device = _device;
            new Thread(() =>
            {
                Thread.Sleep(CardReadDelay);
                var result = new TransactionResult { TransactionDate = DateTime.Now };
                long value;
                if (device == null)
                {
                    result.ErrorCode = 1;
                    result.ErrorMsg = "دستگاه مقداردهی نشده است";
                }
                else if (!long.TryParse((amount ?? "").Split('.')[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out value) || value <= 0)
                {
                    result.ErrorCode = 2;
                    result.ErrorMsg = "مبلغ نامعتبر است";
                }
                else
                {
                    int trace = Interlocked.Increment(ref _trace) % 1000000;
                    result.RRN = DateTime.Now.ToString("yyMMdd") + trace.ToString("000000");
                    result.CardNumber = "999999******" + (trace % 10000).ToString("0000");
                    result.TerminalId = ((uint)device.GetHashCode() % 100000000).ToString("00000000");
                    result.PaymentAmount = value.ToString(CultureInfo.InvariantCulture);
                }
                if (target != null)
                {
                    target.OnTransactionDone(result);
                    target.OnFinish(result.ErrorCode == 0 ? "تراکنش انجام شد" : result.ErrorMsg);
                }
            }) { IsBackground = true, Name = "PC-POS terminal" }.Start();
        }
    }
}
