/*
 * Maps a reference row tied to one CommercialStoreItem through the required CSI_ID key, with a
 * database-generated ID. The other four ids are nullable, so any of them may be absent on a given
 * row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("CommercialStoreItemRefrenceID")]
    public class CommercialStoreItemRefrenceID
    {
        [Key]
        [Required(AllowEmptyStrings = false)]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        public int CSI_ID { get; set; }

        public int? KDA_ID { get; set; }

        public int? BD_ID { get; set; }

        public int? ProductDetail_ID { get; set; }

        public int? ConvertGoodDetail_ID { get; set; }


        [ForeignKey("CSI_ID")]
        public virtual CommercialStoreItem CommercialStoreItem { get; set; }
    }
}
