// One campaign of the campaign lists (CampaignBll.GetAllView).
using System;

namespace ALSARIA.CallCenter.Campaign_BLL.Models
{
    /// <summary>
    /// Unlike the item dates, FromDate and ToDate are non-nullable, so every campaign row carries
    /// both bounds.
    /// </summary>
    public class CampaignView
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string CallerIdNum { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int ChannelCount { get; set; }
        public string Description { get; set; }
        public int ItemCount { get; set; }
    }
}
