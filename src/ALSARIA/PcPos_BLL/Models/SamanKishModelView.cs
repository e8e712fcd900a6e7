namespace ALSARIA.PcPos_BLL.Models
{
    /// <summary>
    /// A POS device's connection settings, kept serialized in its OtherProperty row's Value (written from
    /// ucPos and frmCardSwiped2, which read it for every provider). Dom_ID_Type is a PosMediaType
    /// (1147 serial port, 1148 network).
    /// </summary>
    public class SamanKishModelView
    {
        public int Dom_ID_Type { get; set; }
        public string PosIP { get; set; }
        public string PortNumber { get; set; }
        public string BaudRate { get; set; }
        public int Timeout { get; set; }
        public string TerminalID { get; set; }
    }
}
