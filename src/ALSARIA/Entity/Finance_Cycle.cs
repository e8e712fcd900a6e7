/*
 * Maps a row of the Finance_Cycle table for Entity Framework Core. It pairs a Code and Title with
 * TarikhAz and TarikhEla, which are stored as plain ints, and with two bool flags.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Entity
{
    [Table("Finance_Cycle")]
    public class Finance_Cycle
    {
        public Finance_Cycle()
        {


        }


        /// <summary>
        /// The database never generates ID, so a new row needs an explicit, unused value.
        /// </summary>
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; } = default!;

        public int Code { get; set; } = default!;

        public string Title { get; set; } = default!;
        public int TarikhAz { get; set; } = default!;

        public int TarikhEla { get; set; } = default!;

        public int Serial { get; set; } = default!;

        public bool Is_Current { get; set; } = default!;

        public bool Is_Close { get; set; } = default!;

        public int Dom_ID_Visible { get; set; } = default!;

    }
}
