/*
 * Describes one row of a Bargeh document as a persisted entity. Data-annotation attributes map it
 * to the "BargehDetail" table, make ID a database-generated key, and tie Bar_ID to the parent
 * Bargeh through a navigation property. Every scalar property is a plain pass-through to its
 * private field, with no validation and no computed values, so related amounts, percentages and
 * counts must be kept consistent by callers. BrowserAudit attributes tag id members with a table
 * name and money members with a decimal format. The constructor's only step is to set Guid to an
 * empty string.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALSARIA.Entity;

/// <summary>
/// ردیف های حواله هایویر ورودی
/// </summary>
[Table("BargehDetail")]
public class BargehDetail : BaseClass
{
    #region Fields

    /// <summary>
    /// Backing fields hold the values as they are stored. The setters accept any value, including
    /// zero or negative numbers, so any range rules have to be enforced before assignment.
    /// </summary>
    int _ID;
    int _Bar_ID;
    /// <summary>
    /// Nullable, so a row can exist without a linked Kal_ID; null means no item is referenced.
    /// </summary>
    int? _Kal_ID;
    /// <summary>
    /// Unassigned string fields stay null, except _Guid, which the constructor sets.
    /// </summary>
    string _SharheRadif;
    /// <summary>
    /// Unassigned double fields default to 0. Meghdar1, Meghdar2 and Tedad are stored
    /// independently, and nothing in this class multiplies or derives one from another.
    /// </summary>
    double _Meghdar1;
    double _Meghdar2;
    double _Tedad;
    /// <summary>
    /// Money values use decimal, which keeps exact base-10 digits, while quantities and percentages
    /// use double.
    /// </summary>
    decimal _Mablagh;
    /// <summary>
    /// The Taf_ID_* ids are long, while the Pro_ID_* and Dom_ID_* ids are int, so values copied
    /// between these groups must fit the narrower type.
    /// </summary>
    long? _Taf_ID_Takhfif;
    decimal? _MablagheTakhfif;
    /// <summary>
    /// The percentage and the amount of a discount are separate fields. Setting DarsadeTakhfif to
    /// 10 leaves MablagheTakhfif unchanged, so both must be set together.
    /// </summary>
    double? _DarsadeTakhfif;
    long? _Taf_ID_Visitor;
    double? _DarsadeVisitor;
    decimal? _MablagheVisitor;
    long? _Taf_ID_Khadamat;
    double? _TedadVahedMotevaset;
    double? _TedadVahedBozorg;
    long? _Taf_ID_ArzeshAfzoodeh;
    double? _DarsadeArzeshAfzoodeh;
    decimal? _MablaghArzeshAfzoodeh;
    decimal? _GheimatBarghashtiBeAnbar;
    int? _Pro_ID_Anbar;
    int? _Pro_ID_AnbarMaghsad;
    long? _Taf_ID_HazinehVisitor;
    int? _BD_ID;
    /// <summary>
    /// Non-nullable, so a row whose type is never assigned holds 0.
    /// </summary>
    int _Dom_ID_Noe;
    int? _Dom_ID_Restoration;
    /// <summary>
    /// Non-nullable like Dom_ID_Noe, so an unset unit is stored as 0 rather than null.
    /// </summary>
    int _Pro_ID_Unit;
    int? _Pro_ID_VahedMali;
    int? _Pro_ID_VahedMaliMaghsad;
    int? _Dom_ID;
    double? _AverageUnitValue;
    double? _LargeUnitValue;
    int? _Pro_ID_UnitAverage;
    int? _Pro_ID_UnitLarge;
    decimal? _MablaghSupplement;
    int? _Pro_ID_Size;
    int? _Pro_ID_Color;
    int? _Booth_ID;
    string _Title;
    /// <summary>
    /// Held as a string rather than System.Guid, so any text can be assigned.
    /// </summary>
    string _Guid;
    string _Code;

    #endregion
    /// <summary>
    /// کلید اصلی جدول
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [System.ComponentModel.DataAnnotations.Required()]
    [System.ComponentModel.DisplayName("شناسه ردیف")]
    [System.ComponentModel.DataAnnotations.Key()]
    public int ID
    {
        // Because of DatabaseGenerated(Identity), the database supplies this value on insert, and
        // a new object holds 0 until the store assigns one.
        get { return _ID; }
        set { _ID = value; }
    }

    /// <summary>
    /// شناسه فاکتور تولید شده از جدول Bargeh
    /// </summary>
    [System.ComponentModel.DisplayName("شناسه فاکتور")]
    public int Bar_ID
    {
        // Named by the ForeignKey attribute on the Bargeh navigation property, so this value and
        // that object describe the same parent.
        get { return _Bar_ID; }
        set { _Bar_ID = value; }
    }

    /// <summary>
    /// شناسه کالای تولید شده از جدول Kala
    /// </summary>
    [BrowserAudit(Table = BrowserMemberTableName.Kala)]
    [System.ComponentModel.DisplayName("شناسه کالا")]
    public int? Kal_ID
    {
        // The BrowserAudit Table argument marks which table this id belongs to; id members across
        // the class use the same pattern.
        get { return _Kal_ID; }
        set { _Kal_ID = value; }
    }

    /// <summary>
    /// شرح ردیف فاکتور ورودی
    /// </summary>
    [System.ComponentModel.DisplayName("شرح ردیف")]
    public string SharheRadif
    {
        get { return _SharheRadif; }
        set { _SharheRadif = value; }
    }

    /// <summary>
    /// مقدار 1 که میتواند بعنوان طول نیز استفاده گردد                     /// مقدارهای متغیر مانند " طول " و " عرض " جنسها و مقدار " تعداد " بصورت اتوماتیک توسط  سیستم نگهداری می گردند
    /// </summary>
    [System.ComponentModel.DisplayName("طول")]
    public double Meghdar1
    {
        get { return _Meghdar1; }
        set { _Meghdar1 = value; }
    }

    /// <summary>
    /// مقدار 2 که میتواند بعنوان عرض ردیف نیز استفاده گردد                     مقدار 3 که میتواند بعنوان تعداد ردیف نیز استفاده گردد
    /// </summary>
    [System.ComponentModel.DisplayName("عرض")]
    public double Meghdar2
    {
        get { return _Meghdar2; }
        set { _Meghdar2 = value; }
    }
    /// <summary>
    /// مقدار 3 که میتواند بعنوان تعداد ردیف نیز استفاده گردد
    /// </summary>
    [System.ComponentModel.DisplayName("مقدار")]
    public double Tedad
    {
        get { return _Tedad; }
        set { _Tedad = value; }
    }

    /// <summary>
    /// مبلغ
    /// </summary>
    [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
    [System.ComponentModel.DisplayName("مبلغ")]
    public decimal Mablagh
    {
        // Non-nullable, so an unpriced row holds 0m rather than null.
        get { return _Mablagh; }
        set { _Mablagh = value; }
    }

    /// <summary>
    /// Every Taf_ID_* id in this class carries the Tafsili table tag.
    /// </summary>
    [System.ComponentModel.DisplayName("شناسه تخفیف")]
    [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
    public long? Taf_ID_Takhfif
    {
        get { return _Taf_ID_Takhfif; }
        set { _Taf_ID_Takhfif = value; }
    }

    /// <summary>
    /// The discount, visitor and value-added amounts are nullable, so null (no amount) stays
    /// distinct from zero.
    /// </summary>
    [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
    [System.ComponentModel.DisplayName("مبلغ تخفیف")]
    public decimal? MablagheTakhfif
    {
        get { return _MablagheTakhfif; }
        set { _MablagheTakhfif = value; }
    }

    [System.ComponentModel.DisplayName("درصد تخفیف")]
    public double? DarsadeTakhfif
    {
        get { return _DarsadeTakhfif; }
        set { _DarsadeTakhfif = value; }
    }

    [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
    [System.ComponentModel.DisplayName("شناسه ویزیتور")]
    public long? Taf_ID_Visitor
    {
        get { return _Taf_ID_Visitor; }
        set { _Taf_ID_Visitor = value; }
    }

    /// <summary>
    /// The percentage and the amount for the visitor share are stored separately, with no link
    /// between them.
    /// </summary>
    [System.ComponentModel.DisplayName("درصد ویزیتور")]
    public double? DarsadeVisitor
    {
        get { return _DarsadeVisitor; }
        set { _DarsadeVisitor = value; }
    }

    [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
    [System.ComponentModel.DisplayName("مبلغ ویزیتور")]
    public decimal? MablagheVisitor
    {
        get { return _MablagheVisitor; }
        set { _MablagheVisitor = value; }
    }

    [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
    [System.ComponentModel.DisplayName("شناسه خدمات")]
    public long? Taf_ID_Khadamat
    {
        get { return _Taf_ID_Khadamat; }
        set { _Taf_ID_Khadamat = value; }
    }

    /// <summary>
    /// These counts are not computed here. By the formula in the AverageUnitValue comment, a net
    /// weight of 120 with AverageUnitValue 12 gives 10, and a caller has to store that result.
    /// </summary>
    [System.ComponentModel.DisplayName("تعداد واحد متوسط")]
    public double? TedadVahedMotevaset
    {
        get { return _TedadVahedMotevaset; }
        set { _TedadVahedMotevaset = value; }
    }

    [System.ComponentModel.DisplayName("تعداد واحد بزرگ")]
    public double? TedadVahedBozorg
    {
        get { return _TedadVahedBozorg; }
        set { _TedadVahedBozorg = value; }
    }

    /// <summary>
    /// Like the discount fields, the value-added id, percentage and amount are set independently.
    /// </summary>
    [System.ComponentModel.DisplayName("شناسه ارزش افزوده")]
    [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
    public long? Taf_ID_ArzeshAfzoodeh
    {
        get { return _Taf_ID_ArzeshAfzoodeh; }
        set { _Taf_ID_ArzeshAfzoodeh = value; }
    }

    [System.ComponentModel.DisplayName("درصد ارزش افزوده")]
    public double? DarsadeArzeshAfzoodeh
    {
        get { return _DarsadeArzeshAfzoodeh; }
        set { _DarsadeArzeshAfzoodeh = value; }
    }

    [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
    [System.ComponentModel.DisplayName("مبلغ ارزش افزوده")]
    public decimal? MablaghArzeshAfzoodeh
    {
        get { return _MablaghArzeshAfzoodeh; }
        set { _MablaghArzeshAfzoodeh = value; }
    }

    [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
    [System.ComponentModel.DisplayName("قیمت برگشتی به انبار")]
    public decimal? GheimatBarghashtiBeAnbar
    {
        get { return _GheimatBarghashtiBeAnbar; }
        set { _GheimatBarghashtiBeAnbar = value; }
    }

    /// <summary>
    /// The source and destination ids are both optional and independent, so either can be null
    /// alone.
    /// </summary>
    [BrowserAudit(Table = BrowserMemberTableName.Property)]
    [System.ComponentModel.DisplayName("شناسه انبار")]
    public int? Pro_ID_Anbar
    {
        get { return _Pro_ID_Anbar; }
        set { _Pro_ID_Anbar = value; }
    }

    /// <summary>
    /// Nothing here checks that the destination differs from Pro_ID_Anbar.
    /// </summary>
    [BrowserAudit(Table = BrowserMemberTableName.Property)]
    [System.ComponentModel.DisplayName("شناسه انبار مقصد")]
    public int? Pro_ID_AnbarMaghsad
    {
        get { return _Pro_ID_AnbarMaghsad; }
        set { _Pro_ID_AnbarMaghsad = value; }
    }

    [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
    [System.ComponentModel.DisplayName("شناسه هزینه ویزیتور")]
    public long? Taf_ID_HazinehVisitor
    {
        get { return _Taf_ID_HazinehVisitor; }
        set { _Taf_ID_HazinehVisitor = value; }
    }

    /// <summary>
    /// ردیف برگشتی
    /// </summary>
    [System.ComponentModel.DisplayName("شناسه پرنت برگشتی")]
    public int? BD_ID
    {
        // Holds the ID of another row of this same type. There is no ForeignKey attribute or
        // navigation for it, so only the number links the two rows.
        get { return _BD_ID; }
        set { _BD_ID = value; }
    }

    /// <summary>
    /// 1یا0- ردیف عادی2- ردیف بدون اثر در  و 3- افزایش تعداد خرید و 4- اصلاح هزینه
    /// </summary>
    [BrowserAudit(Table = BrowserMemberTableName.Domain)]
    [System.ComponentModel.DisplayName("شناسه نوع ردیف")]
    public int Dom_ID_Noe
    {
        // Defaults to 0 when never set, because the type is non-nullable.
        get { return _Dom_ID_Noe; }
        set { _Dom_ID_Noe = value; }
    }

    [BrowserAudit(Table = BrowserMemberTableName.Domain)]
    [System.ComponentModel.DisplayName("شناسه مرمت کالا")]
    public int? Dom_ID_Restoration
    {
        get { return _Dom_ID_Restoration; }
        set { _Dom_ID_Restoration = value; }
    }

    [BrowserAudit(Table = BrowserMemberTableName.Property)]
    [System.ComponentModel.DisplayName("شناسه واحد")]
    public int Pro_ID_Unit
    {
        get { return _Pro_ID_Unit; }
        set { _Pro_ID_Unit = value; }
    }

    [BrowserAudit(Table = BrowserMemberTableName.Property)]
    [System.ComponentModel.DisplayName("شناسه واحد مالی")]
    public int? Pro_ID_VahedMali
    {
        get { return _Pro_ID_VahedMali; }
        set { _Pro_ID_VahedMali = value; }
    }

    /// <summary>
    /// Optional counterpart of Pro_ID_VahedMali, set independently of it.
    /// </summary>
    [BrowserAudit(Table = BrowserMemberTableName.Property)]
    [System.ComponentModel.DisplayName("شناسه واحد مالی مقصد")]
    public int? Pro_ID_VahedMaliMaghsad
    {
        get { return _Pro_ID_VahedMaliMaghsad; }
        set { _Pro_ID_VahedMaliMaghsad = value; }
    }

    /// <summary>
    /// Unlike its neighbours, this member has a Domain table tag but no DisplayName.
    /// </summary>
    [BrowserAudit(Table = BrowserMemberTableName.Domain)]
    public int? Dom_ID
    {
        get { return _Dom_ID; }
        set { _Dom_ID = value; }
    }

    /// <summary>
    /// تعداد واحد متوسط = وزن خالص/ مقدار بسته بندی  متوسط                         وزن خالص =   وزن عمده کالا در وضعیت کنونی- وزن داخل بسته ها  در وضعیت کنونی
    /// </summary>
    [System.ComponentModel.DisplayName("مقدار بسته بندی متوسط")]
    public double? AverageUnitValue
    {
        // Stored as entered. Only callers use it to derive TedadVahedMotevaset.
        get { return _AverageUnitValue; }
        set { _AverageUnitValue = value; }
    }

    /// <summary>
    /// تعداد واحد بزرگ= وزن خالص/ مقدار بسته بندی  بزرگ                       وزن خالص =   وزن عمده کالا در وضعیت کنونی- وزن داخل بسته ها  در وضعیت کنونی
    /// </summary>
    [System.ComponentModel.DisplayName("مقدار بسته بندی بزرگ")]
    public double? LargeUnitValue
    {
        // Paired with LargeUnitValue, TedadVahedBozorg follows the same formula. For example, a
        // net weight of 90 with LargeUnitValue 30 gives 3.
        get { return _LargeUnitValue; }
        set { _LargeUnitValue = value; }
    }

    /// <summary>
    /// شناسه واحد متوسط
    /// </summary>
    [BrowserAudit(Table = BrowserMemberTableName.Property)]
    [System.ComponentModel.DisplayName("شناسه واحد متوسط")]
    public int? Pro_ID_UnitAverage
    {
        get { return _Pro_ID_UnitAverage; }
        set { _Pro_ID_UnitAverage = value; }
    }

    [BrowserAudit(Table = BrowserMemberTableName.Property)]
    [System.ComponentModel.DisplayName("شناسه واحد بزرگ")]
    public int? Pro_ID_UnitLarge
    {
        get { return _Pro_ID_UnitLarge; }
        set { _Pro_ID_UnitLarge = value; }
    }

    /// <summary>
    /// A money value in decimal, but unlike the other amounts it has no BrowserAudit Format tag.
    /// </summary>
    [System.ComponentModel.DisplayName("مبلغ متمم")]
    public decimal? MablaghSupplement
    {
        get { return _MablaghSupplement; }
        set { _MablaghSupplement = value; }
    }

    [BrowserAudit(Table = BrowserMemberTableName.Property)]
    [System.ComponentModel.DisplayName("شناسه سایز")]
    public int? Pro_ID_Size
    {
        get { return _Pro_ID_Size; }
        set { _Pro_ID_Size = value; }
    }

    [BrowserAudit(Table = BrowserMemberTableName.Property)]
    [System.ComponentModel.DisplayName("شناسه رنگ")]
    public int? Pro_ID_Color
    {
        get { return _Pro_ID_Color; }
        set { _Pro_ID_Color = value; }
    }

    /// <summary>
    /// Plain optional id without any BrowserAudit table tag.
    /// </summary>
    [System.ComponentModel.DisplayName("شناسه فروشگاه")]
    public int? Booth_ID
    {
        get { return _Booth_ID; }
        set { _Booth_ID = value; }
    }

    /// <summary>
    /// عنوان ردیف
    /// </summary>
    [System.ComponentModel.DisplayName("عنوان")]
    public string Title
    {
        get { return _Title; }
        set { _Title = value; }
    }

    /// <summary>
    /// شماره سریال یکتا
    /// </summary>
    [System.ComponentModel.DisplayName("شناسه یکتا")]
    public string Guid
    {
        // Starts as an empty string from the constructor, not null. Nothing in this class
        // generates or checks a unique value.
        get { return _Guid; }
        set { _Guid = value; }
    }

    /// <summary>
    /// کد ردیف برای سازماندهی اقلام در کالای مرجع
    /// </summary>
    [System.ComponentModel.DisplayName("کد ردیف")]
    public string Code
    {
        get { return _Code; }
        set { _Code = value; }
    }

    #region Relation Properties

    /// <summary>
    /// Virtual, so a mapping framework can override it, for example to load the parent on demand.
    /// </summary>
    [ForeignKey("Bar_ID")]
    public virtual Bargeh Bargeh { get; set; }
    /// <summary>
    /// Virtual, and never initialised here, so the list is null on a new object until it is
    /// assigned or loaded. Create the list before adding items.
    /// </summary>
    [BrowserAudit(JsonType = BrowserJsonObject.JArray, DetailTableType = BrowserDetailTableType.BargehDetailProperty)]
    [System.ComponentModel.DisplayName("اقلام تکمیلی")]
    public virtual List<BargehDetailProperty> BargehDetailProperties { get; set; }

    #endregion

    /// <summary>
    /// The BaseClass constructor runs first, then the body sets Guid.
    /// </summary>
    public BargehDetail() : base()
    {
        // Assigned through the property, which writes the same backing field.
        Guid = "";
    }
}
