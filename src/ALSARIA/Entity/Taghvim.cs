/*
 * Maps one Taghvim table row with a Code, Title and Sharh, plus the saving user, date and time.
 * The caller sets ID, because the database does not generate it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity;

[Table("Taghvim")]
public class Taghvim
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    [Required]
    public int ID { get; set; }

    public int Code { get; set; }

    public string Title { get; set; }

    public string Sharh { get; set; }

    public int CodeKarbar { get; set; }
    
    public int TarikhSabt { get; set; }

    public short SaatSabt { get; set; }
}
