/*
 * Maps the BargehTax table as a flat record with no base class and no navigation properties, so
 * its ID columns point to other rows only by value.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("BargehTax")]
    public class BargehTax
    {
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public int FC_ID { get; set; }
        public int Pro_ID_VahedMali { get; set; }
        public long Mat_ID { get; set; }
        public long Mat_ID_Bargeh { get; set; }
        public int TarikhBill { get; set; }
        public int Dom_ID_TaxBillType { get; set; }
        public int Dom_ID_TaxPatternType { get; set; }
        public int Dom_ID_TaxSettlementType { get; set; }
        public int Dom_ID_CustomerType { get; set; }
        public string Description { get; set; }
        public int? BT_ID { get; set; }
        public int Dom_ID_TaxSubjectType { get; set; }
        public string JsonData { get; set; }
        public string ServerLog { get; set; }
        public int Dom_ID_TaxStatus { get; set; }
        public string Serial { get; set; }
        public string TaxId { get; set; }
        public string UID { get; set; }
        public string ReferenceNumber { get; set; }
        public string Error { get; set; }
        public string Warning { get; set; }
        public DateTime? DateTime { get; set; }
        /// <summary>
        /// Starts as an empty string rather than null, as Guid does in BargehProperty.
        /// </summary>
        public string Guid { get; set; } = "";
    }
}
