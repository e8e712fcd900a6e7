/*
 * Entity Framework mapping for rows of the BargehProperty table. Each row belongs to one Bargeh
 * through Bar_ID, gets its ID from the database, and carries BrowserAudit hints on selected
 * columns.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity
{
    [Table("BargehProperty")]
    public class BargehProperty : BaseClass
    {
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DisplayName("شناسه زدیف")] public int ID { get; set; }
        [DisplayName("شناسه فاکتور")] public int Bar_ID { get; set; }
        /// <summary>
        /// BrowserAudit marks this value as an ID to resolve against the Domain table, and Dom_ID
        /// below has the same marking.
        /// </summary>
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        [DisplayName("شناسه نوع ردیف")] public int Dom_ID_Type { get; set; }

        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        [DisplayName("شناسه تفصیلی")] public long? Taf_ID { get; set; }
        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        [DisplayName("شناسه تفصیلی 2")] public long? Taf_ID_Atf { get; set; }
        [DisplayName("درصد")] public decimal? Darsad { get; set; }

        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        [DisplayName("مبلغ")] public decimal? Mablagh { get; set; }
        [DisplayName("مقدار")] public string Value { get; set; }
        [DisplayName("شناسه کوپن تخفیف")] public int? PC_ID { get; set; }
        /// <summary>
        /// Starts as an empty string rather than null until assigned.
        /// </summary>
        [DisplayName("شناسه یکتای ردیف")] public string Guid { get; set; } = "";

        [DisplayName("شناسه نوع")]
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        public int? Dom_ID { get; set; }
        /// <summary>
        /// Navigation to the owning Bargeh, joined on Bar_ID; being virtual lets lazy-loading
        /// proxies fill it when that is enabled.
        /// </summary>
        [ForeignKey("Bar_ID")] public virtual Bargeh Bargeh { get; set; }
    }
}
