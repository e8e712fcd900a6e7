/*
 * Describes one party row of the TaxCustomer table as an entity-framework model, holding
 * identifying codes and free text. It derives from BaseClass, and DisplayName attributes attach a
 * label to each property for descriptor-based consumers.
 */
using System;

namespace ALSARIA.Entity
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    [Table("TaxCustomer")]
    public class TaxCustomer : BaseClass
    {
        /// <summary>
        /// The store assigns this identity key, so leave it unset on insert and read it back after
        /// saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DisplayName("شناسه جدول")]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Key]
        public int ID { get; set; }
        [DisplayName("کد رهگیری")]
        public long Mat_ID { get; set; }
        [DisplayName("کد")]
        public int Code { get; set; }
        [DisplayName("عنوان شخص")]
        public string Title { get; set; }
        [DisplayName("نوع شخصیت")]
        public int Dom_ID_Noe { get; set; }
        [DisplayName("شناسه ملی")]
        public string NationalCode { get; set; }
        [DisplayName("کد اقتصادی")]
        public string EconomicCode { get; set; }
        [DisplayName("کد پستی")]
        public string PostalCode { get; set; }
        [DisplayName("کد شعبه")]
        public string BranchCode { get; set; }
        [DisplayName("شماره گذرنامه")]
        public string PassportCode { get; set; }
        [DisplayName("توضیحات")]
        public string Description { get; set; }
        [DisplayName("کد یکتای ردیف")]
        public string Guid { get; set; }
        public TaxCustomer()
        {
        }
    }
}
