/*
 * Entity Framework entity for one item of a salary calculation method, linked to its parent
 * through SCM_ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    /// <summary>
    /// The table name comes from nameof, so renaming the class also renames the mapped table.
    /// </summary>
    [Table(nameof(SalaryCalculationMethodItem))]
    public class SalaryCalculationMethodItem
    {
        //*************** Primary Key ***************
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }


        //********************* Properties ************************

        public int SCM_ID { get; set; }

        public int Dom_ID_RowType { get; set; }

        public int PF_ID { get; set; }

        public int Priority { get; set; }



        /// <summary>
        /// The navigation stays null unless the parent is loaded.
        /// </summary>
        [ForeignKey(nameof(SCM_ID))]
        public virtual SalaryCalculationMethod? SalaryCalculationMethod { get; set; }
    }



}
