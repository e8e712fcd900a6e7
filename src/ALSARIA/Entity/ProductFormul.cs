/*
 * Maps one row of the ProductFormul table without DisplayName captions. Its ID is supplied by the
 * caller, not the database, and ProductFormulDetails holds its related detail rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("ProductFormul")]
    public class ProductFormul
    {
        [Required()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public int Code { get; set; }
        public int Kal_ID { get; set; }
        public string? Sharh { get; set; }
        public int CodeKarbar { get; set; }
        public int TarikhSabt { get; set; }
        public short SaatSabt { get; set; }
        public virtual List<ProductFormulDetail>? ProductFormulDetails { get; set; }
    }
}
