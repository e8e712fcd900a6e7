/*
 * Maps one row of the FollowAction table for Entity Framework as a data-only class; its date, time
 * and user fields (Tarikh, TarikhSabt, SaatSabt, CodeKarbar) are plain integers rather than
 * DateTime values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("FollowAction")]
    public class FollowAction
    {
        /// <summary>
        /// The database does not generate this key, so callers must set ID before inserting, and a
        /// reused value clashes with an existing primary key.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required()]
        [Key()]
        public int ID { get; set; }
        public Int64 Mat_ID { get; set; }
        public int Fol_ID { get; set; }
        public int Dom_ID_Type { get; set; }
        public int Tarikh { get; set; }
        public int ExecutionTime { get; set; }
        public string Subject { get; set; }
        public string? Description { get; set; }
        public string? SystemTitle { get; set; }
        public int? Dom_ID_CallType { get; set; }
        public int? Dom_ID_CallResultType { get; set; }
        public int Dom_ID_Status { get; set; }
        public int? Dom_ID_Priority { get; set; }
        public int TarikhSabt { get; set; }
        public Int16 SaatSabt { get; set; }
        public int CodeKarbar { get; set; }
    }
}
