namespace ALSARIA.PcPos_BLL.Models
{
    /// <summary>Read model of the POS device list (frmPosList reads the row's POS_Code).</summary>
    public class PosModelView
    {
        public int POS_Code { get; set; }
        public string Dom_Title_Detail { get; set; }
        public long Taf_Code { get; set; }
        public string Taf_Title { get; set; }
        public string TerminalID { get; set; }
    }
}
