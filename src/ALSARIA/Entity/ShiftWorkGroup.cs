/*
 * Maps rows of the ShiftWorkGroup table with a caller-supplied key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("ShiftWorkGroup")]
    public class ShiftWorkGroup
    {
        /// <summary>
        /// Set before insert; an unset ID stays 0, and a repeated ID clashes with the key.
        /// </summary>
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public int Shi_ID { get; set; }
        public int WG_ID { get; set; }
        public int Priority { get; set; }
        public string? Description { get; set; }
        public int CodeKarbar { get; set; }
        public int TarikhSabt { get; set; }
        /// <summary>
        /// Int16, so values above 32767 cannot be stored.
        /// </summary>
        public Int16 SaatSabt { get; set; }
    }
}
