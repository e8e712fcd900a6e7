namespace ALSARIA.PcPos_BLL.Models
{
    /// <summary>A POS device as the card-payment screen (frmCardSwiped) lists it: one button per active device.</summary>
    public class PosInfoView
    {
        public int ID { get; set; }
        public string Taf_Title { get; set; }
        public string TerminalID { get; set; }
        public bool IsActive { get; set; }
    }
}
