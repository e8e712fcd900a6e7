/*
 * Holds one service-sheet row for display, pairing numeric keys and amounts with text already
 * resolved for them: Tarikh with TarikhStr, ServiceStationCode with StationName, Taf_ID_Moshtari
 * with MoshtariName and Dom_ID_Vaziat with VaziatName.
 */
namespace ALSARIA.Trade.Carwash_BLL.Models
{
    /// <summary>A row of the service-sheet lists (frmServiceBargehView: Fkbargeh; frmServiceBargehManagment: Code, ServiceStationCode).</summary>
    public class BargehServiceView
    {
        public int Fkbargeh { get; set; }
        public int Code { get; set; }
        public int BargehCode { get; set; }
        public int Tarikh { get; set; }
        public string TarikhStr { get; set; }
        public int ServiceStationCode { get; set; }
        public string StationName { get; set; }
        public long Taf_ID_Moshtari { get; set; }
        public string MoshtariName { get; set; }
        public decimal Mablagh { get; set; }
        public short Dom_ID_Vaziat { get; set; }
        public string VaziatName { get; set; }
        public string Sharh { get; set; }
    }
}
