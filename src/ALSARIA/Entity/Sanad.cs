/*
 * Defines a persistence entity mapped to the Sanad table. It holds an integer key, references kept
 * as plain integer IDs, dates and times stored as integers, and a list of SanadDetail rows. Each
 * property has a DisplayName label, and many also carry BrowserAudit metadata naming a lookup
 * table, a format or a JSON detail type.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity;

[Table("Sanad")]
public partial class Sanad
{
    /// <summary>
    /// The database does not generate this key, so code must assign ID before inserting, and Entity
    /// Framework cannot track two entities with the same ID together.
    /// </summary>
    [DisplayName("شناسه ردیف")]
    [Required]
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int ID { get; set; }
    [DisplayName("کد سند")]
    public int Code { get; set; }
    [DisplayName("رهگیری")]
    public long Mat_ID { get; set; }
    [DisplayName("سال مالی")]
    [BrowserAudit(Table = BrowserMemberTableName.Finance)]
    public int FC_ID { get; set; }
    [DisplayName("واحد مالی")]
    [BrowserAudit(Table = BrowserMemberTableName.Property)]
    public int Pro_ID_VahedMali { get; set; }
    [DisplayName("موضوع")]
    [BrowserAudit(Table = BrowserMemberTableName.Property)]
    public int Pro_ID_Subject { get; set; }
    [DisplayName("تاریخ")]
    [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
    public int Tarikh { get; set; }
    [DisplayName("ساعت")]
    [BrowserAudit(Format = BrowserMemberFormat.Saat)]
    public int Saat { get; set; }
    [DisplayName("عنوان")]
    public string Title { get; set; }
    [DisplayName("توضیحات")]
    public string Description { get; set; }
    [DisplayName("نوع")]
    [BrowserAudit(Table = BrowserMemberTableName.Domain)]
    public int Dom_ID_Noe { get; set; }
    [DisplayName("وضعیت")]
    [BrowserAudit(Table = BrowserMemberTableName.Domain)]
    public int Dom_ID_Vaziat { get; set; }
    [DisplayName("مرجع سند")]
    [BrowserAudit(Table = BrowserMemberTableName.Domain)]
    public int Dom_ID_Marja { get; set; }
    [DisplayName("ثبت کننده")]
    [BrowserAudit(Table = BrowserMemberTableName.Karbar)]
    public int CodeKarbar { get; set; }
    /// <summary>
    /// Unlike Tarikh and Saat, this and SaatSabt are nullable, so readers must handle a row without
    /// a recording time.
    /// </summary>
    [DisplayName("تاریخ ثبت")]
    [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
    public int? TarikhSabt { get; set; }
    [DisplayName("ساعت ثبت")]
    [BrowserAudit(Format = BrowserMemberFormat.Saat)]
    public int? SaatSabt { get; set; }
    /// <summary>
    /// This property has no initializer, so a newly constructed Sanad holds null here until the
    /// list is assigned or loaded.
    /// </summary>
    [DisplayName("ردیف های سند")]
    [BrowserAudit(JsonType =BrowserJsonObject.JArray,DetailTableType = BrowserDetailTableType.SanadDetail)]
    public virtual List<SanadDetail> SanadDetails { get; set; }
}
