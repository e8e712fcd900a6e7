/*
 * Entity Framework entity mapped to the CampaignItem table: one phone number within a campaign,
 * with its status, call result, attempt count and call timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("CampaignItem")]
    public class CampaignItem
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public int ID { get; set; }
        public int Campaign_ID { get; set;}
        public string UniqueId { get; set; }
        public string PhoneNumber { get; set; }
        public int Dom_ID_Status { get; set; }
        public int Dom_ID_CallResult { get; set; }
        /// <summary>
        /// Nullable, so an item can exist before these times are recorded.
        /// </summary>
        public DateTime? CallDate { get; set; }
        public DateTime? AnswerDate { get; set; }
        public DateTime? HangupDate { get; set; }
        public int NumberOfAttempts { get; set;}
        public string SystemTitle { get; set; }
        public string Result { get; set; }
        public string Description { get; set;}
        /// <summary>
        /// Campaign_ID holds the key; this navigation resolves it to the owning Campaign.
        /// </summary>
        [ForeignKey("Campaign_ID")]
        public virtual Campaign Campaign { get; set; }
    }
}
