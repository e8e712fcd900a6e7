/*
 * Two response shapes share a success flag and message. The array form carries several long
 * message ids, and the other carries one.
 */
namespace ALSARIA.SMS_BLL.Models
{
    public class LimooSmsMessageInfoArray
    {
        public bool success { get; set; }

        public string message { get; set; }
        public long[] messageId { get; set; }
    }
    public class LimooSmsMessageInfo
    {
        public bool success { get; set; }

        public string message { get; set; }
        public long messageId { get; set; }
    }
}
