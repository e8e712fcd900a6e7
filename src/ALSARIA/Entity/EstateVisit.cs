/*
 * Maps one row of the EstateVisit table to a plain property bag that Entity Framework Core reads
 * and writes. It holds no logic, so any rules about its values live in the code that uses it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Entity
{
    [Table("EstateVisit")]
    public class EstateVisit
    {
        public EstateVisit()
        {


        }


        /// <summary>
        /// The database does not generate ID, so a caller must set a unique value before insert. If
        /// it is never set, it stays 0.
        /// </summary>
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; } = default!;

        public long Mat_ID { get; set; } = default!;

        public int Estate_ID { get; set; } = default!;

        public int Tarikh { get; set; } = default!;

        public int Dom_ID_Result { get; set; } = default!;

        /// <summary>
        /// Taf_ID is the only nullable column here and starts as null.
        /// </summary>
        public long? Taf_ID { get; set; } = default!;

        public string Fname { get; set; } = default!;

        public string Lname { get; set; } = default!;
        public string Mobile { get; set; } = default!;

        public string Tel { get; set; } = default!;

        public string Description { get; set; } = default!;

    }
}
