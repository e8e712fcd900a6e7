// The callbacks the carwash station board (019 ucStation, ucStationAddRowKala/Service) invokes and 044 frmServiceBargehManagmentGraphic supplies; written from those callers.
// Each callback receives the station (or one of its rows) and a continuation that redraws it on the board.
using System;

namespace ALSARIA.Trade.Carwash_BLL.Models
{
    public class TimeControlActionView
    {
        public Action<StationView, Action<StationView>> AddKala { get; set; }
        public Action<ServiceView, Action<ServiceView>> EditKala { get; set; }
        public Action<StationView, Action<StationView>> AddService { get; set; }
        public Action<ServiceView, Action<ServiceView>> EditService { get; set; }
        public Action<StationView, ServiceView, Action<StationView>> Delete { get; set; }
        public Action<ServiceView, Action<ServiceView>> EditVisitor { get; set; }
        public Action<StationView, Action<StationView>> EditMohstari { get; set; }
        public Action<StationView, Action<StationView>> EditNaghd { get; set; }
        public Action<StationView, Action<StationView>> EditTakhfif { get; set; }
        public Action<ServiceView, Action<ServiceView>> Up { get; set; }
        public Action<ServiceView, Action<ServiceView>> Down { get; set; }
        public Action<StationView, Action<StationView>> Reset { get; set; }
        public Action<StationView, Action<StationView>> Save { get; set; }
        public Action<StationView, Action<StationView>> SaveAndPrint { get; set; }
        public Action<StationView, Action<StationView>> UpdateData { get; set; }
    }
}
