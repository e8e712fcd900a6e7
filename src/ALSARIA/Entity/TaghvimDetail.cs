/*
 * Maps one TaghvimDetail table row with a caller-set ID. It holds a Tagh_ID, a date as an int
 * Tarikh and again as Saal, Mah and Rooz shorts, four short Saat values, two Dom_ID fields and the
 * save fields.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity;

[Table("TaghvimDetail")]
public class TaghvimDetail
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    [Required]
    public int ID { get; set; }

    public int Tagh_ID { get; set; }

    /// <summary>
    /// Tarikh is a single int, while its parts below are separate shorts, and nothing in this class
    /// keeps the two in step.
    /// </summary>
    public int Tarikh { get; set; }
    
    public short SaatAz1 { get; set; }

    public short SaatEla1 { get; set; }

    public short SaatAz2 { get; set; }

    public short SaatEla2 { get; set; }

    public int Dom_ID_ShiftKari { get; set; }

    public bool IsRoozKari { get; set; }

    public short RoozHafteh { get; set; }

    public short Saal { get; set; }

    public short Mah { get; set; }

    public short Rooz { get; set; }

    public int Dom_ID_Vaziat { get; set; }

    public int CodeKarbar { get; set; }
    
    public int TarikhSabt { get; set; }

    public short SaatSabt { get; set; }
}
