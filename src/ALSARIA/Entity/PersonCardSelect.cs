/*
 * Maps PersonCardSelect table rows to objects through data-annotation attributes; its long ID is
 * generated by the database.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("PersonCardSelect")]
    public class PersonCardSelect
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public long ID { get; set; }
        public int FC_ID { get; set; }
        public long Taf_ID { get; set; }
        public string MovementKey { get; set; }
        public int Tarikh { get; set; }
        public int TarikhSabt { get; set; }
        /// <summary>
        /// SaatSabt is an int here, unlike the short Saat fields of PersenelEnterExit.
        /// </summary>
        public int SaatSabt { get; set; }
        public long TarikhSaatKey { get; set; }
    }
}
