/*
 * Maps a row of the OnlineInvoiceLog table: one logged status code and value, tied to an OI_ID.
 */
namespace ALSARIA.Entity
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    [Table("OnlineInvoiceLog")]
    public class OnlineInvoiceLog
    {
        /// <summary>
        /// The database assigns ID on insert, so new log entries leave it unset.
        /// </summary>
        [Required]
        [Key,DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        public int OI_ID { get; set; }
        public int Dom_ID { get; set; }
        public string StatusCode { get; set; }
        public string Value { get; set; }
        public DateTime CreateDateTime { get; set; }
    }

}
