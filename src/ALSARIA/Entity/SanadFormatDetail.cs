/*
 * Describes one row of SanadFormatDetail, linked to its SanadFormat through SF_ID, with a
 * Priority, a status domain ID and optional Title and Body.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity;

[Table("SanadFormatDetail")]
public class SanadFormatDetail
{
    #region Constructor
    public SanadFormatDetail()
    {
    }
    #endregion

    #region Properties
    /// <summary>
    /// With DatabaseGeneratedOption.None the database makes no ID, so code must assign one before
    /// insert.
    /// </summary>
    [Key]
    [Required]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]

    public int ID { get; set; }

    public int SF_ID { get; set; }

    public int Priority { get; set; }

    public int Dom_ID_Status { get; set; }

    public string? Title { get; set; }

    public string? Body { get; set; }
    #endregion
    
    [ForeignKey("SF_ID")]
    public virtual SanadFormat? SanadFormat { get; set; }
}
