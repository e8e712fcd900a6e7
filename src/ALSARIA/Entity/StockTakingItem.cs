/*
 * Maps one row of the StockTakingItem table as a flat set of integer, short and double columns,
 * with no navigation properties or logic.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("StockTakingItem")]
    public class StockTakingItem
    {
        /// <summary>
        /// Identity means the database supplies ID when the row is inserted.
        /// </summary>
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        public int ST_ID { get; set; }

        public int Kal_ID { get; set; }

        public int Dom_ID_KalaRestoration { get; set; }

        public int Pro_ID_Vahed { get; set; }

        public double Qunatity { get; set; }

        public int CodeKarbar { get; set; }

        public int TarikhSabt { get; set; }

        public short SaatSabt { get; set; }
    }
}
