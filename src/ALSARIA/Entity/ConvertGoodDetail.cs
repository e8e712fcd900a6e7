/*
 * An Entity Framework Core entity for the ConvertGoodDetail table: each row belongs to a parent
 * ConvertGood through CG_ID and holds integer references to lookup records, a quantity, a price
 * and optional size, color, percentage and description. DisplayName gives UI labels, while
 * BrowserAudit records which lookup table an id refers to or how a value is formatted.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Entity {
    [Table("ConvertGoodDetail")]
    public class ConvertGoodDetail {
        /// <summary>
        /// Guid starts as an empty string so this non-nullable property is never null on a new
        /// instance.
        /// </summary>
        public ConvertGoodDetail() {
            Guid = "";
        }
        /// <summary>
        /// Identity column: the database assigns ID on insert, so new rows leave it at 0.
        /// </summary>
        [Required]
        [DisplayName("شناسه ردیف")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        public int ID { get; set; }
        [DisplayName("شناسه برگه")]
        public int CG_ID { get; set; }
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        [DisplayName("نوع")]
        public int Dom_ID_Noe { get; set; }
        [DisplayName("انبار")]
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        public int Pro_ID_Anbar { get; set; }
        [DisplayName("کد کالا")]
        [BrowserAudit(Table = BrowserMemberTableName.Kala)]
        public int Kal_ID { get; set; }
        [DisplayName("واحد")]
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        public int Pro_ID_Unit { get; set; }
        [DisplayName("کد مرمت")]
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        public int Dom_ID_Restoration { get; set; }
        [DisplayName("تعداد")]
        public decimal Tedad { get; set; }
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        [DisplayName("مبلغ")]
        public decimal Price { get; set; }
        [DisplayName("توضیحات")]
        public string? Description { get; set; }
        /// <summary>
        /// Nullable, unlike the earlier lookup ids, so a row may have no size.
        /// </summary>
        [DisplayName("سایز")]
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        public int? Pro_ID_Size { get; set; }
        [DisplayName("درصد")]
        public double? Percentage { get; set; }
        [DisplayName("رنگ")]
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        public int? Pro_ID_Color { get; set; }
        [DisplayName("شناسه یکتای ردیف")]
        public string Guid { get; set; }
        /// <summary>
        /// CG_ID supplies the foreign key; the property is virtual so lazy-loading proxies, if
        /// enabled, can load the parent.
        /// </summary>
        [ForeignKey("CG_ID")]
        public virtual ConvertGood ConvertGood { get; set; }
    }
}
