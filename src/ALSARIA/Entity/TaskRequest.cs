/*
 * Maps rows of the TaskRequest table onto an entity that extends BaseClass and adds integer and
 * long columns, a Title and an optional Description.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("TaskRequest")]		
    public class TaskRequest : BaseClass
    {
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        /// <summary>
        /// Mat_ID and Taf_ID_Requester are long while the other identifiers are int.
        /// </summary>
        public long Mat_ID { get; set; }
        public int FC_ID { get; set; }
        public int Pro_ID_VahedMali { get; set; }
        public long Taf_ID_Requester { get; set; }
        public int Code { get; set; }
        public int Tarikh {get;set;}
        public int Saat { get; set; }
        public int Dom_ID_Type { get; set; }
        public int Dom_ID_Status { get; set; }
        /// <summary>
        /// Title is a non-nullable string but carries no Required attribute.
        /// </summary>
        public string Title { get;set; }
        public string? Description { get;set; }

        public TaskRequest()
        {

        }
    }

}
