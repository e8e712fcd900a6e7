/*
 * Maps one row of the AccountDependency table onto plain properties through data-annotation schema
 * attributes. The key is supplied by the caller, and some reference columns are optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("AccountDependency")]
    public class AccountDependency
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None the database does not produce ID, so each new row
        /// needs a unique value set before insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// AD_ID, AI_ID and Dom_ID_TafsiliType are nullable and may be stored as null. AI_ID_Base
        /// and the remaining Dom_ID fields are plain int and always carry a value, defaulting to 0.
        /// </summary>
        public Nullable<int> AD_ID { get; set; }

        public int AI_ID_Base { get; set; }

        public Nullable<int> AI_ID { get; set; }

        public Nullable<int> Dom_ID_TafsiliType { get; set; }

        public int Dom_ID_Level { get; set; }

        public int Dom_ID_Type { get; set; }

        public int Dom_ID_Status { get; set; }

        public int Dom_ID_HasRelation { get; set; }

        public string Description { get; set; }

        public int CodeKarbar { get; set; }

        public int TarikhSabt { get; set; }

        public short SaatSabt { get; set; }
    }
}
