/*
 * Maps one row of the StoreDocumentAccountItem table, whose ID the database generates on insert.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("StoreDocumentAccountItem")]
    public class StoreDocumentAccountItem
    {
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        public int SDA_ID { get; set; }

        public int SDI_ID { get; set; }

        public int Dom_ID_PriceType { get; set; }

        public decimal Price { get; set; }

        public System.String Guid { get; set; }

        /// <summary>
        /// Setting Guid to an empty string means a new item has a non-null Guid until other code
        /// assigns one.
        /// </summary>
        public StoreDocumentAccountItem()
        {
            this.Guid = "";
        }
    }
}
