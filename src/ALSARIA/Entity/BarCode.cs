/*
 * Entity mapped to the BarCode table that links a barcode string to one kala row through Kal_ID.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [System.ComponentModel.DataAnnotations.Schema.Table("BarCode")]
    public class BarCode
    {
        /// <summary>
        /// The database assigns this ID on insert, so callers leave it unset.
        /// </summary>
        [Key]
        [Required]
        [DisplayName("شناسه ردیف")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        [DisplayName("بارکد")]
        public string Code { get; set; }
        [BrowserAudit(Table = BrowserMemberTableName.Kala)]
        [DisplayName("کد کالا")]
        public int Kal_ID { get; set; }
        /// <summary>
        /// ForeignKey pairs this navigation property with Kal_ID, which holds the related kala key.
        /// </summary>
        [ForeignKey(nameof(Kal_ID))]
        public virtual kala Kala { get; set; }
        public BarCode() { }
    }
}
