/*
 * Maps the GroohAmval table with an int Code, an optional Name and Sharh, and a nullable
 * CodeParent that may be left empty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("GroohAmval")]
    public class GroohAmval
    {
        public int Code { get; set; }
        public string? Name { get; set; }
        public int? CodeParent { get; set; }
        public string? Sharh { get; set; }
    }
}
