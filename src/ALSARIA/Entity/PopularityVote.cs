/*
 * Maps one row of the PopularityVote table through data-annotation attributes. Because its
 * constructor calls the SetWebExOnCreation extension, that step runs for every vote object that is
 * created, including ones Entity Framework materializes from the table.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;

namespace ALSARIA.Entity
{
    [Table("PopularityVote")]
    public class PopularityVote
    {
        /// <summary>
        /// The database does not generate ID, so the caller must assign a unique value before
        /// insert; if it is left unset, 0 is written.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None), Key, Required]
        public int ID { get; set; }
        public int Dom_ID_RowType { get; set; }
        public int Dom_ID { get; set; }
        public int Dom_ID_VoteType { get; set; }
        public Int64 Mat_ID { get; set; }
        public Int64 Taf_ID { get; set; }
        public decimal Value { get; set; }
        public int Tarikh { get; set; }
        public int Saat { get; set; }
        public String Description { get; set; }
        /// <summary>
        /// Only Bar_ID and Sup_ID are nullable, so only these two can be stored empty; the other
        /// numeric columns fall back to 0.
        /// </summary>
        public int? Bar_ID { get; set; }
        public int? Sup_ID { get; set; }
        public PopularityVote()
        {
            this.SetWebExOnCreation();
        }
    }
}
