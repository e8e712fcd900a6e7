/*
 * Maps rows of the Places table, whose name differs from the class, to objects via data-annotation
 * attributes; each row holds a title, icon bytes or name, and strings such as DllName, FormPath
 * and Url.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("Places")]
    public class Place
    {
        /// <summary>
        /// ID is not database-generated; callers set it before insert.
        /// </summary>
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int ID { get; set; }
        public int? Place_ID { get; set; }
        public string Title { get; set; }
        public byte[] Icon { get; set; }
        public string IconName { get; set; }
        public string DllName { get; set; }
        public string FormPath { get; set; }
        public string Parameter { get; set; }
        /// <summary>
        /// IsActive and Visible are nullable ints, not booleans, so readers must handle null.
        /// </summary>
        public int? IsActive { get; set; }
        public int? Visible { get; set; }
        public int? Pririty { get; set; }
        public string Description { get; set; }
        public int Dom_ID_RowType { get; set; }
        public string UserTitle { get; set; }
        public int? MaxFormCount { get; set; }
        public string IconFont { get; set; }
        public string IconColor { get; set; }
        public string Url { get; set; }
        public int? Place_ID_Web { get; set; }
        public int? Dom_ID_IsActive_Web { get; set; }
        public int? Dom_ID_Media { get; set; }
    }
}
