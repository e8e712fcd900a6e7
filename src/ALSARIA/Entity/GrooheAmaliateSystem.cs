/*
 * Maps a GrooheAmaliateSystem row with a non-nullable Name and an optional Title; the database
 * does not generate ID, so callers must set it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("GrooheAmaliateSystem")]
    public class GrooheAmaliateSystem
    {
        [Required()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public string Name { get; set; }
        public string? Title { get; set; }
    }
}
