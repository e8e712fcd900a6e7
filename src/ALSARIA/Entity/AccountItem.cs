/*
 * Maps the AccountItem table to plain properties. It has a caller-assigned key, string Code, Title
 * and Value columns, and several nullable references.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("AccountItem")]
    public class AccountItem
    {
        /// <summary>
        /// No value is generated for ID by the database, so inserts must provide a unique one.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Key]
        public int ID { get; set; }

        public string Code { get; set; }

        public string Title { get; set; }

        public Nullable<int> Gro_Hesab_ID { get; set; }

        public Nullable<int> AI_ID { get; set; }

        public Nullable<int> Dom_ID_RemindType { get; set; }

        public int Dom_ID_Level { get; set; }

        public Nullable<int> Dom_ID_Status { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// Priority is nullable, so null and 0 are distinct stored states.
        /// </summary>
        public Nullable<int> Priority { get; set; }

        public string Description { get; set; }

        public int CodeKarbar { get; set; }

        public int TarikhSabt { get; set; }

        public short SaatSabt { get; set; }

        public Nullable<int> Dom_ID_TafsiliType { get; set; }
    }
}
