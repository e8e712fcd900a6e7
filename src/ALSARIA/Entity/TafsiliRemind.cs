/*
 * Maps one TafsiliRemind table row: a decimal Price for a Taf_ID under an FC_ID and
 * Pro_ID_VahedMali on an int date, with its kind and state held as Dom_ID values. DisplayName
 * gives each column its label, and BrowserAudit tags a column with either a BrowserMemberTableName
 * or a BrowserMemberFormat.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity;

[Table("TafsiliRemind")]
public class TafsiliRemind
{

    /// <summary>
    /// The database does not generate ID either, so it must be assigned before the row is inserted.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    [DisplayName("شناسه ردیف")]
    [Required]
    [Key]

    public int ID { get; set; }

    [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
    [DisplayName("حساب تفصیلی")]
    public long Taf_ID { get; set; }

    [BrowserAudit(Table = BrowserMemberTableName.Finance)]
    [DisplayName("سال مالی")]
    public int FC_ID { get; set; }

    [BrowserAudit(Table = BrowserMemberTableName.Property)]
    [DisplayName("واحد مالی")]
    public int Pro_ID_VahedMali { get; set; }

    /// <summary>
    /// The date is stored as a plain int, and only the Tarikh format tag marks it as a date for
    /// display.
    /// </summary>
    [DisplayName("تاریخ")]
    [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
    public int Tarikh { get; set; }
    
    [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
    [DisplayName("مبلغ")]
    public decimal Price { get; set; }

    /// <summary>
    /// The four Dom_ID fields from here on are all tagged with BrowserMemberTableName.Domain.
    /// </summary>
    [BrowserAudit(Table = BrowserMemberTableName.Domain)]
    [DisplayName("ماهیت")]
    public int Dom_ID_Nature { get; set; }

    [BrowserAudit(Table = BrowserMemberTableName.Domain)]
    [DisplayName("نوع ثبت")]
    public int Dom_ID_RowType { get; set; }

    [DisplayName("وضعیت")]
    [BrowserAudit(Table = BrowserMemberTableName.Domain)]
    public int Dom_ID_Vaziat { get; set; }

    [DisplayName("نوع ردیف")]
    [BrowserAudit(Table = BrowserMemberTableName.Domain)]
    public int Dom_ID_NatureRemind { get; set; }

    [BrowserAudit(Table = BrowserMemberTableName.Karbar)]
    [DisplayName("کاربر ثبت کننده")]
    public int CodeKarbar { get; set; }
    
    [DisplayName("تاریخ ثبت")]
    [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
    public int TarikhSabt { get; set; }

    [BrowserAudit(Format = BrowserMemberFormat.Saat)]
    [DisplayName("ساعت ثبت")]
    public short SaatSabt { get; set; }
}
