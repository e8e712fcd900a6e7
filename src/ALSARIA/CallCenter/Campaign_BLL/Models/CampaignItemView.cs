// One number of a campaign with its status and call result titles, as CampaignItemBll.GetAllView lists it (frmCampaignItemView).
using System;

namespace ALSARIA.CallCenter.Campaign_BLL.Models
{
    /// <summary>
    /// Each row pairs a domain ID with its display title (status and call result), so a grid can
    /// show the title while code keeps working with the ID.
    /// </summary>
    public class CampaignItemView
    {
        public int ID { get; set; }
        public int Campaign_ID { get; set; }
        public string CampaignTitle { get; set; }
        public string PhoneNumber { get; set; }
        public string UniqueId { get; set; }
        public int Dom_ID_Status { get; set; }
        public string StatusTitle { get; set; }
        public int Dom_ID_CallResult { get; set; }
        public string CallResultTitle { get; set; }
        /// <summary>
        /// The three call timestamps are nullable and independent, so any of them can be empty
        /// while the others are set.
        /// </summary>
        public DateTime? CallDate { get; set; }
        public DateTime? AnswerDate { get; set; }
        public DateTime? HangupDate { get; set; }
        public int NumberOfAttempts { get; set; }
        public string Result { get; set; }
        public string Description { get; set; }
        public bool Selected { get; set; }
    }
}
