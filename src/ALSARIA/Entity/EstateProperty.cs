/*
 * Maps EstateProperty table rows, each linking one string value to an estate and a CSD_ID.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ALSARIA.Entity
{
    [Table("EstateProperty")]
    public class EstateProperty
    {
        /// <summary>
        /// The database does not generate this key, so callers must set a unique ID before
        /// inserting.
        /// </summary>
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int ID { get; set; }

        public int Estate_ID { get; set; }

        public int CSD_ID { get; set; }

        public string Value { get; set; }

        [ForeignKey("Estate_ID")]
        public virtual Estate Estate { get; set; }
    }
}
