/*
 * Maps rows of the Settings table; the database generates the key, and every other column is
 * nullable, so absent values read as null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("Settings")]
    public partial class Setting
    {
        /// <summary>
        /// Identity key; the database assigns it on insert.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public int ID { get; set; }
        public string? Gorooh { get; set; }
        public string? Name { get; set; }
        public string? Value { get; set; }
        public string? DefaultValue { get; set; }
        public int? Kar_ID { get; set; }
        public string? Tag { get; set; }
        public bool? IsPublic { get; set; }
        public string? FormName { get; set; }
    }
}
