/*
 * Maps one PrescriptionPeoplePattern row that links a long Taf_ID to Pro_ID_Pattern. The
 * application supplies ID because the database does not generate it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity;

[Table("PrescriptionPeoplePattern")]
public class PrescriptionPeoplePattern
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    [Required]
    [Key]
    public int ID { get; set; }

    /// <summary>
    /// Unset, this saves as 0.
    /// </summary>
    public long Taf_ID { get; set; }

    public int Pro_ID_Pattern { get; set; }

    public int Kar_ID_Creator { get; set; }

    public int TarikhSabt { get; set; }

    public int SaatSabt { get; set; }

    public PrescriptionPeoplePattern()
    {
    }
}
