/*
 * Maps one row of the PrescriptionFormula table as a data-only class with no behaviour. The
 * database does not generate the key ID, so code that creates a row must assign a unique ID before
 * saving.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity;

[Table("PrescriptionFormula")]
public class PrescriptionFormula
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    [Required]
    [Key]
    public int ID { get; set; }

    public int Dom_ID_RowType { get; set; }

    public int Code { get; set; }

    public string Title { get; set; }

    public string Name { get; set; }

    public int Dom_ID_ValueType { get; set; }

    /// <summary>
    /// Dom_ID_ValueTypeFormula and Price are the only nullable members, so they alone can stay
    /// empty. Every other number or flag reads 0 or false when unset.
    /// </summary>
    public int? Dom_ID_ValueTypeFormula { get; set; }
    public decimal? Price { get; set; }

    public string Description { get; set; }

    public string Script { get; set; }

    public int Kar_ID_Creator { get; set; }

    public int TarikhSabt { get; set; }

    public int SaatSabt { get; set; }

    public bool IncludedInsurance { get;set; }

    public bool IncludedTax { get;set; }

    public PrescriptionFormula()
    {
    }
}
