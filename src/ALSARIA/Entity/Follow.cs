/*
 * Maps a row of the Follow table for Entity Framework Core. It groups Mat_ID and FC_ID with
 * several Pro_ID columns, contact fields, and the TarikhSabt, SaatSabt and CodeKarbar values. The
 * class only carries data between the database and its callers.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Entity
{
    [Table("Follow")]
    public class Follow
    {
        public Follow()
        {


        }


        /// <summary>
        /// Callers supply ID themselves, since the database generates none.
        /// </summary>
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; } = default!;

        public long Mat_ID { get; set; } = default!;

        public int FC_ID { get; set; } = default!;

        public int Pro_ID_VahedMali { get; set; } = default!;

        public int Code { get; set; } = default!;

        public int Pro_ID_Region { get; set; } = default!;

        public int Pro_ID_Guild { get; set; } = default!;

        public int Pro_ID_Identity { get; set; } = default!;
        public int TarikhIdentity { get; set; } = default!;

        public long Taf_ID_Identity { get; set; } = default!;

        /// <summary>
        /// Each of the three Tel and three Mobile slots is its own column. Because of the default!
        /// initializers, each starts null until assigned.
        /// </summary>
        public string Tel1 { get; set; } = default!;

        public string Tel2 { get; set; } = default!;

        public string Tel3 { get; set; } = default!;

        public string Mobile1 { get; set; } = default!;

        public string Mobile2 { get; set; } = default!;

        public string Mobile3 { get; set; } = default!;

        public string CompanyName { get; set; } = default!;

        public string Address { get; set; } = default!;
        public string Description { get; set; } = default!;

        public int TarikhSabt { get; set; } = default!;

        /// <summary>
        /// SaatSabt is a short, unlike the int Tarikh columns, so its values must fit in 16 bits.
        /// </summary>
        public short SaatSabt { get; set; } = default!;

        public int CodeKarbar { get; set; } = default!;
    }
}
