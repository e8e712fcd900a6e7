/*
 * Maps a FollowProperty row that pairs a Dom_ID_RowType with a string Value under a Fol_ID;
 * callers must assign ID because the database does not generate it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{

    [Table("FollowProperty")]
    public class FollowProperty
    {
        [Key()]
        [Required()]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public int Fol_ID { get; set; }
        public int Dom_ID_RowType { get; set; }
        public string Value { get; set; }
    }
}
