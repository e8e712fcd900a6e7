// One row of the call-queue result grid (frmCampaignCallQueue): the number and the call result it got.
namespace ALSARIA.CallCenter.Campaign_BLL.Models
{
    public class CallResultView
    {
        public int ID { get; set; }
        public string Mobile { get; set; }
        public string PhoneNumber { get { return Mobile; } }
        public int Dom_ID_Status { get; set; }
        public string StatusTitle { get; set; }
    }
}
