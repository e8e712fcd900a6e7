/*
 * Maps the Aghsat table to plain properties with a caller-assigned ID. It mixes short, int, long
 * and decimal columns and has two optional references.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("Aghsat")]
    public class Aghsat
    {
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        public int CodeBargeh { get; set; }

        /// <summary>
        /// Dom_ID_Noe and Dom_ID_Vaziat are short, so their values must lie between -32768 and
        /// 32767.
        /// </summary>
        public short Dom_ID_Noe { get; set; }

        public int TarikhGhest { get; set; }

        public long Taf_ID_Moshtari { get; set; }

        /// <summary>
        /// Taf_ID_Sandoogh is nullable, while Taf_ID_Moshtari always holds a value.
        /// </summary>
        public Nullable<long> Taf_ID_Sandoogh { get; set; }

        /// <summary>
        /// Mablagh is decimal, which keeps base-ten amounts exact; for example, 0.1 plus 0.2 gives
        /// exactly 0.3.
        /// </summary>
        public decimal Mablagh { get; set; }

        public string Sharh { get; set; }

        public short Dom_ID_Vaziat { get; set; }

        public Nullable<int> DaryaftPardakht_ID { get; set; }

        public int Use_ID_Creator { get; set; }

        public int TarikhSabt { get; set; }

        public short SaatSabt { get; set; }
    }
}
