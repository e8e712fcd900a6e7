/*
 * Maps rows of the ProductFormulDetail table to an entity whose integer key the database generates
 * on insert, and ties each row to one parent ProductFormul through For_ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("ProductFormulDetail")]
    public class ProductFormulDetail
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key, Required]
        public int ID { get; set; }
        public int For_ID { get; set; }
        public int Dom_ID_Noe { get; set; }
        public int? Kal_ID { get; set; }
        public long? Taf_ID { get; set; }
        public double? Tedad { get; set; }
        public decimal? Price { get; set; }
        public string Sharh { get; set; }

        /// <summary>
        /// For_ID serves as the foreign key for this navigation property; being virtual, it lets
        /// Entity Framework lazy-load the parent when proxies are enabled.
        /// </summary>
        [ForeignKey("For_ID")]
        public virtual ProductFormul ProductFormul { get; set; }

    }
}
