/*
 * Maps one TafsiliProperty table row: a string Value for a Taf_ID, typed by Dom_ID, with optional
 * int and long ids and fields for the creating user and the save time.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ALSARIA.Entity;

namespace ALSARIA.Entity;

[Table("TafsiliProperty")]
public class TafsiliProperty
{
    /// <summary>
    /// The database does not generate ID, so the caller must set a unique value before insert.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    [Required]
    public int ID { get; set; }

    public long Taf_ID { get; set; }

    public int Dom_ID { get; set; }

    /// <summary>The property's type (TafsiliPropertyType) under the name frmPersonsAdd reads; the row holds it in Dom_ID.</summary>
    [NotMapped]
    public int Pro_NoeRadif => Dom_ID;

    public int? AI_ID { get; set; }

    public int? Acc_ID { get; set; }

    public int? Pro_ID { get; set; }

    public string Value { get; set; }

    public long? Taf_ID_Front  { get; set; }

    public int Kar_ID_Creator  { get; set; }

    public int TarikhSabt  { get; set; }

    public int SaatSabt  { get; set; }
}
