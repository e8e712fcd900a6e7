/*
 * Maps the StoreDocumentItemRefrenceID table; each row belongs to one StoreDocumentItem through
 * SDI_ID, while its other ID columns are nullable and may each be left empty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("StoreDocumentItemRefrenceID")]
    public class StoreDocumentItemRefrenceID
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key, Required]
        public int ID { get; set; }
        public int SDI_ID { get; set; }
        public int? KDA_ID { get; set; }
        public int? BD_ID { get; set; }
        public int? ProductDetail_ID { get; set; }
        public int? CGI_ID { get; set; }


        /// <summary>
        /// Ties SDI_ID to the parent item's key.
        /// </summary>
        [ForeignKey("SDI_ID")]
        public virtual StoreDocumentItem StoreDocumentItem { get; set; }
    }
}
