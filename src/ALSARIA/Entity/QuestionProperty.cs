/*
 * Maps rows of the QuestionProperty table. DatabaseGeneratedOption.None means the database does
 * not create ID, so the caller must set a unique value before insert.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("QuestionProperty")]
    public class QuestionProperty
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None), Key, Required]
        public int ID { get; set; }
        public int Ques_ID { get; set; }
        public int Dom_ID_RowType { get; set; }
        /// <summary>
        /// Only ID, Ques_ID and Dom_ID_RowType always hold values; every column from here down may
        /// be null.
        /// </summary>
        public int? Dom_ID { get; set; }
        public string Value { get; set; }
        public string Description { get; set; }
        public int? Att_ID { get; set; }
        public int? CodeKarbar { get; set; }
        public int? TarikhSabt { get; set; }
        public short? SaatSabt { get; set; }
    }
}
