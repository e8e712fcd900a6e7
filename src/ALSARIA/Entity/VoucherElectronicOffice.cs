/*
 * Maps rows of VoucherElectronicOffice as a parent whose VoucherElectronicOfficeItem children are
 * reached through VoucherElectronicOfficeItems, each child pointing back through its VEO_ID
 * foreign key.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("VoucherElectronicOffice")]
    public class VoucherElectronicOffice
    {
        /// <summary>
        /// ID is not generated by the database, so it must be set before insert, unlike the item
        /// table's identity key.
        /// </summary>
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
            public int ID { get; set; }
            public long Mat_ID { get; set; }
            public int FC_ID { get; set; }
            public int Pro_ID_VahedMali { get; set; }
            public string TrackingCode { get; set; }
            public int FromDate { get; set; }
            public int ToDate { get; set; }
            public string Description { get; set; }
            public string Guid { get; set; }
              
        public virtual List<VoucherElectronicOfficeItem> VoucherElectronicOfficeItems { get; set; }
}

}
