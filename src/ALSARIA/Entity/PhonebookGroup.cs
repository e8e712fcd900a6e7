/*
 * Maps PhonebookGroup table rows to objects via data-annotation attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("PhonebookGroup")]
    public class PhonebookGroup
    {
        /// <summary>
        /// ID is not database-generated, so callers must assign a unique key before inserting.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public int ID { get; set; }
        public int Code { get; set; }
        public int? PBG_ID { get; set; }
        public string Name { get; set; }
    }
}
