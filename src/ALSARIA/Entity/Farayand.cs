/*
 * Maps a row of the Farayand table: an ID the caller assigns, a Name, and two long columns, Kol_ID
 * and Moin_ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Entity
{
    [Table("Farayand")]
    public class Farayand
    {

        public Farayand()
        {

        }

        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; } = default!;

        public string Name { get; set; } = default!;

        public long Kol_ID { get; set; } = default!;

        public long Moin_ID { get; set; } = default!;


    }
}
