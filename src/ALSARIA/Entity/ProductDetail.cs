/*
 * Maps one row of the ProductDetail table, a line item tied to a Product row through Prod_ID that
 * carries quantity, amount, item, location and tracking columns. Unlike Product, its key is
 * generated by the database. Apart from the key, only Prod_ID, Dom_ID_Noe and Guid map to columns
 * that cannot be null.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ALSARIA.Entity
{
    [Table("ProductDetail")]
    public class ProductDetail
    {
        /// <summary>
        /// With Identity generation the database assigns this key on insert, and Entity Framework
        /// reads it back into the object afterwards.
        /// </summary>
        [Required()]
        [Key()]
        [DisplayName("شناسه ردیف")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        [DisplayName("شناسه تولید")]
        public int Prod_ID { get; set; }
        [DisplayName("نوع ردیف")]
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        public int Dom_ID_Noe { get; set; }
        [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
        [DisplayName("تاریخ")]
        public int? Tarikh { get; set; }
        [DisplayName("شناسه کالا")]
        [BrowserAudit(Table = BrowserMemberTableName.Kala)]
        public int? Kal_ID { get; set; }
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        [DisplayName("شناسه کارگاه")]
        public int? Pro_ID { get; set; }
        [DisplayName("شناسه تفصیلی")]
        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        public long? Taf_ID { get; set; }
        [DisplayName("شناسه تفصیلی2")]
        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        public long? Taf_ID2 { get; set; }
        /// <summary>
        /// decimal(19, 4) keeps at most 15 digits before the point and 4 after, so a quantity with
        /// six decimals such as 2.123456 cannot be stored exactly.
        /// </summary>
        [Column(TypeName = "decimal(19, 4)")]
        [DisplayName("مقدار")]
        public decimal? Tedad { get; set; }
        /// <summary>
        /// Uses the same precision as Tedad, and the amount also takes the BrowserAudit Decimal
        /// format.
        /// </summary>
        [Column(TypeName = "decimal(19, 4)")]
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        [DisplayName("مبلغ")]
        public decimal? Price { get; set; }
        [DisplayName("توضیحات")]
        public string? Sharh { get; set; }
        [DisplayName("ساعت")]
        [BrowserAudit(Format = BrowserMemberFormat.Saat)]
        public int? Saat { get; set; }
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        [DisplayName("انبار")]
        public int? Pro_ID_Anbar { get; set; }
        [DisplayName("سال مالی")]
        [BrowserAudit(Table = BrowserMemberTableName.Finance)]
        public int? FC_ID { get; set; }
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        [DisplayName("واحد مالی")]
        public int? Pro_ID_VahedMali { get; set; }
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        [DisplayName("کد مرمت")]
        public int? Dom_ID_Restoration { get; set; }
        [DisplayName("کد رهگیری")]
        public long? Mat_ID { get; set; }
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        [DisplayName("سایز")]
        public int? Pro_ID_Size { get; set; }
        [DisplayName("رنگ")]
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        public int? Pro_ID_Color { get; set; }
        /// <summary>
        /// Being a non-nullable string makes this column required; the constructor starts it as an
        /// empty string so a new detail never holds null here.
        /// </summary>
        [DisplayName("شناسه یکتا")]
        public string Guid { get; set; }

        /// <summary>
        /// ForeignKey names Prod_ID as the key property for this navigation, so either setting
        /// Product or setting Prod_ID links the row to its parent Product.
        /// </summary>
        [ForeignKey("Prod_ID")]
        public virtual Product? Product { get; set; }

        public ProductDetail()
        {
            Guid = "";
        }
    }
}
