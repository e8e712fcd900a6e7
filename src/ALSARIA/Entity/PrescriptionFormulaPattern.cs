/*
 * Maps one PrescriptionFormulaPattern row that links Pro_ID_Pattern to PF_ID with an int Priority.
 * ID is assigned by the application, not the database.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity;

[Table("PrescriptionFormulaPattern")]
public class PrescriptionFormulaPattern
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    [Required]
    public int ID { get; set; }

    /// <summary>
    /// Priority is only stored here, and nothing in this class sorts by it.
    /// </summary>
    public int Priority { get; set; }

    public int Pro_ID_Pattern { get; set; }

    public int PF_ID { get; set; }

    public int Kar_ID_Creator { get; set; }

    public int TarikhSabt { get; set; }

    public int SaatSabt { get; set; }

    public PrescriptionFormulaPattern()
    {
    }
}
