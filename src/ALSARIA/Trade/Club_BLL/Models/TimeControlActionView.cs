/*
 * Bundles the callbacks a station screen invokes. Each callback receives the StationView and a
 * continuation that takes a StationView; EditTarrif and EditTimeType also receive an int.
 */
using System;

namespace ALSARIA.Trade.Club_BLL.Models
{
    public class TimeControlActionView
    {
        /// <summary>
        /// Every property starts out null, so each callback must be assigned before it is invoked;
        /// otherwise the call throws a NullReferenceException.
        /// </summary>
        public Action<StationView, Action<StationView>> Start { get; set; }
        public Action<StationView, Action<StationView>> Stop { get; set; }
        public Action<StationView, Action<StationView>> Reset { get; set; }
        public Action<StationView, Action<StationView>> EditMohstari { get; set; }
        public Action<StationView, int, Action<StationView>> EditTarrif { get; set; }
        public Action<StationView, int, Action<StationView>> EditTimeType { get; set; }
        public Action<StationView, Action<StationView>> EditStartTime { get; set; }
        public Action<StationView, Action<StationView>> EditEndTime { get; set; }
        public Action<StationView, Action<StationView>> AddKala { get; set; }
        public Action<StationView, Action<StationView>> EditPrice { get; set; }
        public Action<StationView, Action<StationView>> Save { get; set; }
    }
}
