/*
 * Maps the AccountHeaderDependency table, whose rows pair an AH_ID with an AI_ID under a
 * Dom_ID_RowType. The class derives from BaseClass and its ID is set by the caller.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("AccountHeaderDependency")]
    public class AccountHeaderDependency : BaseClass
    {
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        public long Mat_ID { get; set; }

        public int Dom_ID_RowType { get; set; }

        public int AH_ID { get; set; }

        public int AI_ID { get; set; }
    }
}
