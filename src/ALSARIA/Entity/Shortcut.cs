/*
 * Maps rows of the Shortcuts table with a caller-supplied key, two nullable links, and
 * non-nullable X and Y values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("Shortcuts")]
    public class Shortcut
    {
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public string? Title { get; set; }
        public int? Place_ID { get; set; }
        public int? Kar_ID { get; set; }
        public string? ShortcutKey { get; set; }
        /// <summary>
        /// Non-nullable, so an unset X or Y reads as 0.
        /// </summary>
        public int X { get; set; }
        public int Y { get; set; }
    }
}
