/*
 * Maps each VoucherElectronicOfficeItem row to one VoucherElectronicOffice through VEO_ID, with
 * the database assigning the item's own ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("VoucherElectronicOfficeItem")]
    public class VoucherElectronicOfficeItem
    {
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
            public int ID { get; set; }
            public int VEO_ID { get; set; }
            /// <summary>
            /// RowNumber is an ordinary column, and nothing here makes it unique or ordered within
            /// a parent.
            /// </summary>
            public int RowNumber { get; set; }  
            public int VI_ID { get; set; }  
              
        [ForeignKey("VEO_ID")]
        public virtual VoucherElectronicOffice VoucherElectronicOffice { get; set; }
}

}
