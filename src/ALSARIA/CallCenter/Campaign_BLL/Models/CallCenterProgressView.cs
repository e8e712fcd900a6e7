// One number of a campaign while it is being dialled (frmCampaignCallQueue, frmCampaignCallVoice), as CallAmiBll.GetList gives it.
using System;

namespace ALSARIA.CallCenter.Campaign_BLL.Models
{
    public class CallCenterProgressView
    {
        public int ID { get; set; }
        public int Campaign_ID { get; set; }
        public string PhoneNumber { get; set; }
        public string UniqueId { get; set; }
        public int Dom_ID_Status { get; set; }
        public int Dom_ID_CallResult { get; set; }
        public DateTime? CallDate { get; set; }
        public DateTime? AnswerDate { get; set; }
        public DateTime? HangupDate { get; set; }
        public int NumberOfAttempts { get; set; }
        public string SystemTitle { get; set; }
        // The campaign's dial settings, as the originate of each number needs them.
        public int Dom_ID_IsContext { get; set; }
        public string Context { get; set; }
        public string Exten { get; set; }
        public int Priority { get; set; }
        public string Data { get; set; }
        public string Trunk { get; set; }
        /// <summary>The channel technology of the campaign's trunk (the title of its Dom_ID_Trunk domain row).</summary>
        public string TrunkType { get; set; }
    }
}
