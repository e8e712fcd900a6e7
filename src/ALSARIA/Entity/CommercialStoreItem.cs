/*
 * Maps one line of a commercial store document, and unlike the header, its ID is generated by the
 * database on insert. Each item belongs to exactly one CommercialStore through CS_ID and holds its
 * own list of reference rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("CommercialStoreItem")]
    public class CommercialStoreItem
    {
        [Key]
        [Required(AllowEmptyStrings = false)]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        public int CS_ID { get; set; }

        public int? CSI_ID { get; set; }

        public int Dom_ID_DocType { get; set; }

        public int Dom_ID_PriceType { get; set; }

        public int Kal_ID { get; set; }

        public int Pro_ID_Unit { get; set; }

        public int Dom_ID_Restoration { get; set; }

        /// <summary>
        /// Quantity is a double while Price is a decimal, so prices keep exact base-10 values but
        /// fractional quantities can carry binary rounding.
        /// </summary>
        public double Quantity { get; set; }

        public decimal Price { get; set; }

        public string SystemTitle { get; set; }

        [ForeignKey("CS_ID")]
        public virtual CommercialStore CommercialStore { get; set; }

        public virtual List<CommercialStoreItemRefrenceID> CommercialStoreItemRefrenceIDs { get; set; }
    }
}
