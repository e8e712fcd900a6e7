/*
 * Maps one row of the ProductFormulCombine table. Apart from the caller-assigned ID, every column
 * is nullable, including PFC_ID and PF_ID, which are plain integers with no navigation properties.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("ProductFormulCombine")]
    public class ProductFormulCombine
    {
        [Required()]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key()]
        public int ID { get; set; }
        public int? Code { get; set; }
        public int? Dom_ID_Status { get; set; }
        public int? PFC_ID { get; set; }
        public string? Title { get; set; }
        public string? Description { get; set; }
        public int? Priority { get; set; }
        public int? PF_ID { get; set; }
    }

}
