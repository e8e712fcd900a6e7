/*
 * Groups the settings for a price-updating hosted service: a stop flag, an Interval, a provider
 * id, an API URL and key, a FromTime and ToTime window, and a flag for switching off outside that
 * window. The class only stores these values. It neither reads configuration itself nor enforces
 * any relation between them, so the service that consumes it decides how each is used.
 */
using System.Diagnostics;

namespace ALSARIA.Trade.Gold_BLL.Models
{
    public class PriceUpdaterHostedServiceConfig
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isStoped;

        /// <summary>
        /// interval has no unit or lower bound here; 0 or a negative value is stored as given, and
        /// the consuming code has to guard against it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int interval;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int domIdApiProvider;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string apiUrl;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string apiKey;

        /// <summary>
        /// FromTime and ToTime are plain ints with no ordering check, so a window where FromTime is
        /// greater than ToTime (for example 22 and 6) is accepted unchanged.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int fromTime;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int toTime;

        /// <summary>
        /// Defaults to false, like isStoped, so a config object where neither flag is set has both
        /// flags false.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool turnOffOutsidOfTheTimePeriod;

        public bool IsStoped
        {
            get
            {
                return this.isStoped;
            }
            set
            {
                this.isStoped = value;
            }
        }

        public int Interval
        {
            get
            {
                return this.interval;
            }
            set
            {
                this.interval = value;
            }
        }

        public int Dom_ID_ApiProvider
        {
            get
            {
                return this.domIdApiProvider;
            }
            set
            {
                this.domIdApiProvider = value;
            }
        }

        public string ApiUrl
        {
            get
            {
                return this.apiUrl;
            }
            set
            {
                this.apiUrl = value;
            }
        }

        public string ApiKey
        {
            get
            {
                return this.apiKey;
            }
            set
            {
                this.apiKey = value;
            }
        }

        public int FromTime
        {
            get
            {
                return this.fromTime;
            }
            set
            {
                this.fromTime = value;
            }
        }

        public int ToTime
        {
            get
            {
                return this.toTime;
            }
            set
            {
                this.toTime = value;
            }
        }

        public bool TurnOffOutsidOfTheTimePeriod
        {
            get
            {
                return this.turnOffOutsidOfTheTimePeriod;
            }
            set
            {
                this.turnOffOutsidOfTheTimePeriod = value;
            }
        }
    }
}
