/*
 * Maps a RepairProperty row that stores a string Value for one Repair, joined through Rep_ID. The
 * caller supplies ID.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ALSARIA.Entity
{
    [Table("RepairProperty")]
    public class RepairProperty
    {
        [Key]       
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        public int Rep_ID { get; set; }

        public int CSD_ID { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// This is the inverse of Repair.RepairProperties, resolved through Rep_ID.
        /// </summary>
        [ForeignKey("Rep_ID")]
        public virtual Repair Repair { get; set; }
    }
}
