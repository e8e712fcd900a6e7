/*
 * Maps a GroohAccountMali row with an optional Code and Title, an int Dom_ID_Noe, and the
 * CodeKarbar, TarikhSabt and SaatSabt fields also found on FollowAction; callers assign ID, since
 * the database does not generate it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("GroohAccountMali")]
    public class GroohAccountMali
    {
        [Key()]
        [Required()]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public string? Code { get; set; }
        public string? Title { get; set; }
        public int Dom_ID_Noe { get; set; }
        public int CodeKarbar { get; set; }
        public int TarikhSabt { get; set; }
        public Int16 SaatSabt { get; set; }
    }
}
