/*
 * Describes one line of a Sanad as a row of the SanadDetail table, tied to its Sanad through
 * San_ID. Each line holds two AccountItem IDs, up to three nullable Tafsili IDs, separate Debit
 * and Credit amounts, and a reference ID with its type. The BrowserAudit attributes pair a column
 * with a BrowserMemberTableName lookup or a BrowserMemberFormat, for code that reads them.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity;

[Table("SanadDetail")]
public class SanadDetail
{
    #region Constructor
    /// <summary>
    /// Guid is a non-nullable string, so the constructor gives it a non-null start; a distinct
    /// value must be assigned before rows are told apart by it.
    /// </summary>
    public SanadDetail()
    {
        Guid = "";
    }
    #endregion

    #region Properties

    /// <summary>
    /// Identity generation means the database assigns ID on insert, so code should not set it.
    /// </summary>
    [DisplayName("شناسه ردیف")]
    [Key]
    [Required]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]

    public int ID { get; set; }

    [DisplayName("شناسه سند")]
    public int San_ID { get; set; }

    [DisplayName("ردیف")]
    public int SerialNo { get; set; }


    [DisplayName("کد کل")]
    [BrowserAudit(Table = BrowserMemberTableName.AccountItem)]
    public int AI_ID_Kol { get; set; }

    [DisplayName("کد معین")]
    [BrowserAudit(Table = BrowserMemberTableName.AccountItem)]
    public int AI_ID_Moin { get; set; }

    [DisplayName("تفصیلی1")]
    [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
    public long? Taf_ID { get; set; }


    [DisplayName("تفصیلی2")]
    [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
    public long? Taf2_ID { get; set; }

    [DisplayName("تفصیلی3")]
    [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
    public long? Taf3_ID { get; set; }

    [DisplayName("شرح ردیف")]
    public string? Title { get; set; }

    /// <summary>
    /// Debit and Credit are both non-nullable and default to 0.
    /// </summary>
    [DisplayName("بدهکار")]
    [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
    public decimal Debit { get; set; }

    [DisplayName("بستانکار")]
    [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
    public decimal Credit { get; set; }

    [DisplayName("شناسه مرجع")]
    public long Refrence_ID { get; set; }

    [DisplayName("نوع مرجع")]
    [BrowserAudit(Table = BrowserMemberTableName.Domain)]
    public int Dom_ID_Marja { get; set; }

    [DisplayName("شناسه یکتای ردیف")]
    public string Guid { get; set; }
    #endregion

    /// <summary>
    /// The San_ID column supplies the key that this navigation resolves to.
    /// </summary>
    [ForeignKey("San_ID")]
    public virtual Sanad? Sanad { get; set; }
}
