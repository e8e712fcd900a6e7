/*
 * Maps a MatterProperty row that attaches a text Value and Description to a Mat_ID, typed by
 * Dom_ID with an optional Dom_ID_Detail.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("MatterProperty")]
    public class MatterProperty
    {
        public int SaatSabt { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// As an identity column, ID is filled by the database on insert.
        /// </summary>
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        public int ID { get; set; }

        public int TarikhSabt { get; set; }

        public int Kar_ID_Creator { get; set; }

        public int? Dom_ID_Detail { get; set; }

        public long Mat_ID { get; set; }

        public string Value { get; set; }

        public int Dom_ID { get; set; }
    }
}
