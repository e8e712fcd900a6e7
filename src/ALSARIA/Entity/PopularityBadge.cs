/*
 * Holds a badge record for a Mat_ID and Taf_ID pair, with Pro_ID_Badge, an optional Pro_ID_Tag,
 * and integer date and time, mapped to the PopularityBadge table with no foreign key declared.
 */
using ALSARIA.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{    
    [Table("PopularityBadge")]
    public class PopularityBadge
    {        public PopularityBadge()
        {
            this.LoadRelation();
        }

        /// <summary>
        /// ID is not database generated, so the caller assigns it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public int ID { get; set; }

        public int Code { get; set; }

        public long Mat_ID { get; set; }

        public long Taf_ID { get; set; }

        public int Pro_ID_Badge { get; set; }

        public int? Pro_ID_Tag { get; set; }

        public int Tarikh { get; set; }

        public int Saat { get; set; }


        public string Description { get; set; }


    }
}
