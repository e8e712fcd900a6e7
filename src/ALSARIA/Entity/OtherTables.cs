using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    #region VoucherItem
    /// <summary>
    /// One line of a voucher. Debit and Credit are kept as decimal, so sums across lines have no
    /// binary rounding. Only AI_ID_Kol is required; the lower account levels are nullable and stay
    /// null when unused.
    /// </summary>
    [Table("VoucherItem")]
    public class VoucherItem
    {

        /// <summary>
        /// ID
        /// </summary>
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        /// <summary>
        /// Vou_ID
        /// </summary>
        public int Vou_ID { get; set; }
        /// <summary>
        /// AI_ID_Kol
        /// </summary>
        public int AI_ID_Kol { get; set; }
        /// <summary>
        /// AI_ID_Moin
        /// </summary>
        public int? AI_ID_Moin { get; set; }
        /// <summary>
        /// AI_ID_Taf1
        /// </summary>
        public int? AI_ID_Taf1 { get; set; }
        /// <summary>
        /// AI_ID_Taf2
        /// </summary>
        public int? AI_ID_Taf2 { get; set; }
        /// <summary>
        /// AI_ID_Taf3
        /// </summary>
        public int? AI_ID_Taf3 { get; set; }
        /// <summary>
        /// AI_ID_Taf4
        /// </summary>
        public int? AI_ID_Taf4 { get; set; }
        /// <summary>
        /// SerialNo
        /// </summary>
        public int SerialNo { get; set; }
        /// <summary>
        /// Title
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// Acc_Code
        /// </summary>
        public string Acc_Code { get; set; }
        /// <summary>
        /// Acc_Title
        /// </summary>
        public string Acc_Title { get; set; }
        /// <summary>
        /// Debit
        /// </summary>
        public decimal Debit { get; set; }
        /// <summary>
        /// Credit
        /// </summary>
        public decimal Credit { get; set; }
        /// <summary>
        /// Refrence_ID
        /// </summary>
        public long Refrence_ID { get; set; }
        /// <summary>
        /// Dom_ID_Marja
        /// </summary>
        public int Dom_ID_Marja { get; set; }
        /// <summary>
        /// Guid
        /// </summary>
        public string Guid { get; set; }

        /// <summary>
        /// Vou_ID is the foreign key to the parent Voucher, so every item row belongs to exactly
        /// one voucher and Vou_ID must name an existing one when saved.
        /// </summary>
        [ForeignKey("Vou_ID")]
        public virtual Voucher Voucher { get; set; }

        /// <summary>
        /// EF Core materializes rows through this parameterless constructor, so the Guid default
        /// also applies before stored values are loaded.
        /// </summary>
        public VoucherItem()
        {
            // Guid starts as an empty string rather than null, so a new item that never sets it
            // still carries a non-null value when it is saved.
            Guid = "";
        }

    }
    #endregion
    #region VoucherRefrenceID
    /// <summary>
    /// Each source link is optional, and a row normally fills only the ID columns that apply to the
    /// record behind the voucher. Taf_ID is the only link held as a long, so it can take values
    /// beyond the int range of the others.
    /// </summary>
    [Table("VoucherRefrenceID")]
    public partial class VoucherRefrenceID
    {

        /// <summary>
        /// ID
        /// </summary>
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        /// <summary>
        /// Vou_ID
        /// </summary>
        public int Vou_ID { get; set; }
        /// <summary>
        /// Bar_ID
        /// </summary>
        public int? Bar_ID { get; set; }
        /// <summary>
        /// DaryaftPardakht_ID
        /// </summary>
        public int? DaryaftPardakht_ID { get; set; }
        /// <summary>
        /// GardesheChek_ID
        /// </summary>
        public int? GardesheChek_ID { get; set; }
        /// <summary>
        /// Prod_ID
        /// </summary>
        public int? Prod_ID { get; set; }
        /// <summary>
        /// KalDarAnbar_ID
        /// </summary>
        public int? KalDarAnbar_ID { get; set; }
        /// <summary>
        /// Kal_ID
        /// </summary>
        public int? Kal_ID { get; set; }
        /// <summary>
        /// Taf_ID
        /// </summary>
        public long? Taf_ID { get; set; }
        /// <summary>
        /// ProductDetail_ID
        /// </summary>
        public int? ProductDetail_ID { get; set; }
        /// <summary>
        /// ConvertGood_ID
        /// </summary>
        public int? ConvertGood_ID { get; set; }
        /// <summary>
        /// CommercialStore_ID
        /// </summary>
        public int? CommercialStore_ID { get; set; }
        /// <summary>
        /// StoreDocumentAccount_ID
        /// </summary>
        public int? StoreDocumentAccount_ID { get; set; }
        /// <summary>
        /// TafsiliRemind_ID
        /// </summary>
        public int? TafsiliRemind_ID { get; set; }
        /// <summary>
        /// SalaryReceipt_ID
        /// </summary>
        public int? SalaryReceipt_ID { get; set; }
        /// <summary>
        /// Gua_ID
        /// </summary>
        public int? Gua_ID { get; set; }
        /// <summary>
        /// Bil_ID
        /// </summary>
        public int? Bil_ID { get; set; }

        /// <summary>
        /// Vou_ID ties this link row to its Voucher; a voucher can have several link rows, one for
        /// each business record that produced it.
        /// </summary>
        [ForeignKey("Vou_ID")]
        public virtual Voucher Voucher { get; set; }

        public VoucherRefrenceID()
        {


        }

    }
    #endregion
}
