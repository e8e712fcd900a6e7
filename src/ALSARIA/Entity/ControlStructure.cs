/*
 * Maps the ControlStructure table through Entity Framework data annotations. Each row owns a list
 * of ControlStructureDetail rows, which point back to it through their CS_ID foreign key.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{

    [Table("ControlStructure")]
    public class ControlStructure
    {
        /// <summary>
        /// ID is the key, but the database does not generate it, so the caller must assign a unique
        /// value before inserting.
        /// </summary>
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int ID { get; set; }

        public int Code { get; set; }

        public int Dom_ID { get; set; }

        public int? Dom_ID_Detail { get; set; }

        public string Title { get; set; }

        public string? Sharh { get; set; }

        public string? InitializeGrid { get; set; }

        public short ColumnCount { get; set; }

        public string? Query { get; set; }

        public int? Pro_ID_Report { get; set; }

        public int TarikhSabt { get; set; }

        public short SaatSabt { get; set; }

        public int CodeKarbar { get; set; }

        public int Dom_ID_Status { get; set; }

        public virtual List<ControlStructureDetail> ControlStructureDetails { get; set; }

    }
}
