/*
 * Maps each row of the PersenelEnterExit table to an object through data-annotation attributes;
 * the class holds plain properties and no logic.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("PersenelEnterExit")]
    public class PersenelEnterExit
    {
        /// <summary>
        /// ID is marked as a database-generated identity, so new rows get their key from the
        /// database.
        /// </summary>
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        public string Code { get; set; }
        public long Taf_ID { get; set; }
        public int Dom_ID { get; set; }
        public int Tarikh { get; set; }
        public short Saat { get; set; }
        /// <summary>
        /// CodeKarbar is the only nullable column here; the other value-type properties read zero
        /// when unset.
        /// </summary>
        public int? CodeKarbar { get; set; }
        public int TarikhSabt { get; set; }
        public short SaatSabt { get; set; }
    }
}
