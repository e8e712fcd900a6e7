/*
 * Maps one row of the Product table through Entity Framework data annotations. Each column carries
 * a DisplayName caption, and several also carry BrowserAudit settings. The ProductDetails list
 * holds the detail rows whose Prod_ID points back to this row.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("Product")]
    public class Product
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database does not assign this key, so the caller
        /// must set a unique ID before insert; if it is left at 0, every new row tries to use key
        /// 0.
        /// </summary>
        [DisplayName("شناسه ردیف")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required()]
        [Key()]
        public int ID { get; set; }
        [DisplayName("کد تولید")]
        public int Code { get; set; }
        [DisplayName("وضعیت")]
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        public int Dom_ID_Vaziat { get; set; }
        [DisplayName("نوع")]
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        public int Dom_ID_Type { get; set; }
        [DisplayName("توضیحات")]
        public string? Sharh { get; set; }
        [DisplayName("تاریخ")]
        [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
        public int? Tarikh { get; set; }
        [DisplayName("ساعت")]
        [BrowserAudit(Format = BrowserMemberFormat.Saat)]
        public int? Saat { get; set; }
        [DisplayName("فرمول")]
        public int? For_ID { get; set; }
        [DisplayName("کد رهگیری")]
        public long Mat_ID { get; set; }
        [DisplayName("سال مالی")]
        [BrowserAudit(Table = BrowserMemberTableName.Finance)]
        public int FC_ID { get; set; }
        [DisplayName("واحد مالی")]
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        public int Pro_ID_VahedMali { get; set; }
        [DisplayName("فرمول ترکیبی")]
        public int? PFC_ID { get; set; }
        [DisplayName("شناسه تولید پرنت")]
        public int? Prod_ID { get; set; }
        /// <summary>
        /// This is the collection end of the relationship declared by ProductDetail.Product; being
        /// virtual lets Entity Framework override it in proxy types.
        /// </summary>
        [DisplayName("اقلام تولید")]
        [BrowserAudit(JsonType = BrowserJsonObject.JArray, DetailTableType = BrowserDetailTableType.ProductDetail)]
        public virtual List<ProductDetail>? ProductDetails { get; set; }
    }
}
