/*
 * Entity Framework mapping for the AmaliateSystem table. The ID key is not generated by the
 * database, so each row's ID must be set before saving. AS_ID is the only optional column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("AmaliateSystem")]
    public class AmaliateSystem
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Key]
        public int ID { get; set; }

        public string Name { get; set; } = null!;
        public string Sharh { get; set; } = null!;
        public int? AS_ID { get; set; }
    }
}
