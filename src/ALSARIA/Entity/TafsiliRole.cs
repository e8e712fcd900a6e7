using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ALSARIA.Entity;

namespace ALSARIA.Entity;

[Table("TafsiliRole")]
public class TafsiliRole
{
    /// <summary>
    /// Unlike the other entities here, the database generates this ID, so leave it unset on insert.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Required]
    public int ID { get; set; }

    public long Taf_ID { get; set; }

    public int Dom_ID { get; set; }

    /// <summary>The role (Domain id) under the name frmPersonsAdd reads; the row holds it in Dom_ID.</summary>
    [NotMapped]
    public int TafRole_Dom_ID => Dom_ID;
}
