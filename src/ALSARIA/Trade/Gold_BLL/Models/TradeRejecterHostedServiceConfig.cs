/*
 * Holds a stop flag, an interval and a waiting time, which default to stopped and zero until set
 * otherwise.
 */
namespace ALSARIA.Trade.Gold_BLL.Models
{
    public class TradeRejecterHostedServiceConfig
    {
        public bool IsStoped { get; set; }
        public int Interval { get; set; }
        public int WaitingTime { get; set; }

        public TradeRejecterHostedServiceConfig()
        {
            IsStoped = true;
            Interval = 0;
            WaitingTime = 0;
        }
    }
}
