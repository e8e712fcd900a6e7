/*
 * Maps one ControlStructureDetail row, which links to its parent ControlStructure through CS_ID
 * and to an Attachment through Att_ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{

    [Table("ControlStructureDetail")]
    public class ControlStructureDetail
    {
        /// <summary>
        /// The database does not generate this key, so the caller supplies it.
        /// </summary>
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int ID { get; set; }

        public int Dom_ID_RowType { get; set; }

        public int? CS_ID { get; set; }

        public int? Att_ID { get; set; }

        public int Dom_ID_Control { get; set; }

        public int Dom_ID_Validation { get; set; }

        public int Dom_ID_Status { get; set; }

        public string? Title { get; set; }

        public string Name { get; set; }

        public string InitializeValue { get; set; }

        public string? DefaultValue { get; set; }

        public short Priority { get; set; }

        public int Dom_ID_Dock { get; set; }

        public int Width { get; set; }

        public string? Query { get; set; }

        public bool ShowInList { get; set; }

        public int? UT_ID { get; set; }

        public string ValueMember { get; set; }

        public string DisplayMember { get; set; }

        /// <summary>
        /// The ForeignKey attribute names CS_ID as the scalar holding this link. CS_ID is nullable,
        /// so EF Core may leave this navigation null even though null! keeps the compiler from
        /// warning.
        /// </summary>
        [ForeignKey("CS_ID")]
        public virtual ControlStructure ControlStructure { get; set; } = null!;

        /// <summary>
        /// Att_ID is also nullable, so the same holds for Attachment when no Att_ID is set.
        /// </summary>
        [ForeignKey("Att_ID")]
        public virtual Attachment Attachment { get; set; } = null!;

    }
}
