/*
 * Maps rows of the Task table onto a plain entity with no behaviour; of its string properties,
 * only Description is declared nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading.Tasks;

namespace ALSARIA.Entity
{
    [Table("Task")]		
    public class Task
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None the database assigns no ID, so each insert must set a
        /// unique one.
        /// </summary>
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public string Title { get; set; }
        public string Name { get; set; }
        public int Dom_ID_Status { get; set; }
        public int Dom_ID_Type { get; set; }
        public string? Description { get; set; }


        public Task()
        {

        }
    }

}
