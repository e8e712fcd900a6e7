/*
 * Entity Framework entity mapped to the Campaign table, holding one campaign's schedule, channel,
 * retry and dialing settings plus its CampaignItem rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("Campaign")]
    public class Campaign
    {
        /// <summary>
        /// The database assigns this value on insert, so a new campaign is added with it unset.
        /// </summary>
        [Key, Required, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        public long Mat_ID { get; set;}
        public string CallerIdNum {get;set;}
        public string Title { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set;}
        public int Dom_ID_Status { get; set; }
        public string Description { get; set; }
        public int Dom_ID_Trunk { get; set; }
        public int ChannelCount { get; set; }
        public int CallInterval { get; set; }
        public int RetryCount { get; set; }
        public int RetryInterval { get; set; }
        public string Trunk { get; set; }
        public string Context { get; set; }
        public string Exten { get; set; }
        public int Priority { get; set; }
        public int Dom_ID_IsContext { get; set; }
        public string Application { get; set; }
        public string Data { get; set; }
        /// <summary>
        /// Matched to CampaignItem rows through their Campaign_ID foreign key; virtual allows
        /// lazy-loading proxies.
        /// </summary>
        public virtual List<CampaignItem> CampaignItems { get; set; }
    }
}
