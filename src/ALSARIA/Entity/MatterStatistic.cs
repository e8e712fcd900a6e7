/*
 * Maps a MatterStatistic row for a Mat_ID with a value, description and row type, where Tarikh,
 * status and Quantity are nullable and may stay empty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("MatterStatistic")]
    public class MatterStatistic
    {
        public long Mat_ID { get; set; }

        public int SaatSabt { get; set; }

        public int Dom_ID_RowType { get; set; }

        public string Description { get; set; }

        public int? Dom_ID_Status { get; set; }

        public int TarikhSabt { get; set; }

        public int? Tarikh { get; set; }

        /// <summary>
        /// The database assigns ID on insert as an identity column.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public int ID { get; set; }

        public string Value { get; set; }

        public int? Quantity { get; set; }
    }
}
