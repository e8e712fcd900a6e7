/*
 * Maps rows of the TaskPermission table onto a plain entity keyed by a caller-assigned ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("TaskPermission")]		
    public class TaskPermission
    {
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public int Tas_ID { get; set; }
        /// <summary>
        /// Tas_ID_Process, Dom_ID_Status and Kar_ID are nullable ints, so a row may leave them
        /// unset, while Tas_ID and Dom_ID_Type always hold a value, zero by default.
        /// </summary>
        public int? Tas_ID_Process { get; set; }
        public int Dom_ID_Type { get; set; }
        public int? Dom_ID_Status { get; set; }
        public int? Kar_ID { get; set; }
        public string? Description { get; set; }
        public int TarikhSabt { get; set; }
        /// <summary>
        /// SaatSabt is a short, unlike its neighbours, so it holds at most 32767.
        /// </summary>
        public short SaatSabt { get; set; }
        public int CodeKarbar { get; set; }

        public TaskPermission()
        {

        }
    }

}
