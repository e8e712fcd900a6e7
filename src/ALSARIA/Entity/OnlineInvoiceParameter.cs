/*
 * Maps a row of the OnlineInvoiceParameter table, which links to its OnlineInvoice through OI_ID.
 */
namespace ALSARIA.Entity
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    [Table("OnlineInvoiceParameter")]
    public class OnlineInvoiceParameter
    {
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        public int ID { get; set; }
        public int OI_ID { get; set; }
        public int Dom_ID_Type { get; set; }
        public int? KS_ID { get; set; }
        public int? Pro_ID { get; set; }
        /// <summary>
        /// OI_ID is the foreign key for this navigation property, so both must refer to the same
        /// invoice.
        /// </summary>
        [ForeignKey("OI_ID")]
        public virtual OnlineInvoice OnlineInvoice { get; set; }
    }

}
