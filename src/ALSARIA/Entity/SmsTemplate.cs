/*
 * Maps rows of the SmsTemplate table with a caller-supplied key; the three Dom_ID columns are
 * required integers and the text columns are nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("SmsTemplate")]
    public class SmsTemplate
    {
        /// <summary>
        /// Set a unique ID before each insert.
        /// </summary>
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public int Dom_ID { get; set; }
        public int Dom_ID_Status { get; set; }
        public string? Title { get; set; }
        public string? Params { get; set; }
        public string? Script { get; set; }
        public string? Body { get; set; }
        public int Dom_ID_SmsSendingType { get; set; }
        public string? OtpCode { get; set; }
    }
}
