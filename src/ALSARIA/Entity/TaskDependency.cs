/*
 * Maps rows of the TaskDependency table, each pairing the values in Tas_ID_From and Tas_ID_To
 * alongside Tas_ID_Process, with a non-nullable DllName and optional path, parameter, description
 * and title columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("TaskDependency")]		
    public class TaskDependency
    {
        /// <summary>
        /// ID is never generated by the database, so callers supply it.
        /// </summary>
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public int Tas_ID_Process { get; set; }
        public int Tas_ID_From { get; set; }
        public int Tas_ID_To { get; set; }
        public int Dom_ID_Status { get; set; }
        public string DllName { get; set; }
        public string? FormPath { get; set; }
        public string? Parameter { get; set; }
        public string? Description { get; set; }
        /// <summary>
        /// Both title properties are nullable, so rows may leave them empty.
        /// </summary>
        public string? TaskTitleFrom { get; set; }
        public string? TaskTitleTo { get; set; }


        public TaskDependency()
        {

        }
    }

}
