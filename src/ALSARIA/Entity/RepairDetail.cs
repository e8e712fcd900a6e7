/*
 * Maps one RepairDetail row that belongs to a Repair through Rep_ID. Its ID is assigned by the
 * caller, not generated by the database.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ALSARIA.Entity
{
    [Table("RepairDetail")]
    public class RepairDetail
    {
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        public int Rep_ID { get; set; }

        public int Dom_ID_Type { get; set; }

        public int Tarikh { get; set; }

        public short Saat { get; set; }

        public short Percent { get; set; }

        public string Sharh { get; set; }

        /// <summary>
        /// Kal_ID, Tedad, Mablagh, Pro_ID_Anbar and Taf_ID are nullable, so a row may leave them
        /// empty. The non-nullable columns default to zero instead.
        /// </summary>
        public int? Kal_ID { get; set; }

        public double? Tedad { get; set; }

        public decimal? Mablagh { get; set; }

        public int TarikhSabt { get; set; }

        public short SaatSabt { get; set; }

        public int CodeKarbar { get; set; }

        public long Mat_ID { get; set; }

        public int? Pro_ID_Anbar { get; set; }

        public long? Taf_ID { get; set; }
        
        /// <summary>
        /// The ForeignKey attribute binds this reference to Rep_ID. It is the inverse side of
        /// Repair.RepairDetails.
        /// </summary>
        [ForeignKey("Rep_ID")]
        public virtual Repair Repair { get; set; }
    }
}
