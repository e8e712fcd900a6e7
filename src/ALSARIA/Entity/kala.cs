/*
 * Describes one goods record as a persisted entity. Data-annotation attributes map it to the kala
 * table with a hand-assigned key and give most columns a display label. Selected members also
 * carry BrowserAudit settings for a format, a lookup table or a JSON array detail type. Scalar
 * properties hold codes, prices, percentages, quantities and lookup IDs, while three list
 * properties carry child rows. The class has no logic of its own, so its rules come only from the
 * attributes and from which property types are nullable.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace ALSARIA.Entity
{
    /// <summary>
    /// The table name is given explicitly, so renaming the class does not change the table it maps
    /// to.
    /// </summary>
    [Table("kala")]
    public class kala : BaseClass
    {
        
        /// <summary>
        /// DatabaseGeneratedOption.None means the database does not generate this key, so code must
        /// assign a unique ID before insert. Several new rows left at the default of 0 would carry
        /// duplicate keys.
        /// </summary>
        [DisplayName("شناسه ردیف")]
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; } 

        [DisplayName("کد کالا")]
        public string Code { get; set; } 

        [DisplayName("نام کالا")]
        public string Name { get; set; } 

        [DisplayName("عنوان 2")]
        public string Title2 { get; set; } 

        [DisplayName("نام لاتین کالا")]
        public string EnglishName { get; set; } 

        /// <summary>
        /// This property has no DisplayName, so a TypeDescriptor label lookup returns the property
        /// name itself.
        /// </summary>
        public double? TedadVahed { get; set; } 

        [DisplayName("توضیحات")]
        public string Sharh { get; set; } 

        [DisplayName("کد ملی کالا")]
        public string CodeMelli { get; set; } 

        [DisplayName("تولیدی؟")]
        public bool? Tolidi { get; set; } 

        [DisplayName("مهر استاندارد؟")]
        public bool? MohreEstandard { get; set; } 

        [DisplayName("فعال؟")]
        public bool? IsActive { get; set; } 

        /// <summary>
        /// The money amounts are decimal? and tagged with the Decimal format, while the percentages
        /// and quantities further down are double?. Decimal keeps amounts free of binary rounding,
        /// so new price columns fit this pattern.
        /// </summary>
        [DisplayName("فروش 1")]
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        public decimal? GheymatForoosh1 { get; set; } 

        [DisplayName("فروش 2")]
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        public decimal? GheymatForoosh2 { get; set; } 

        [DisplayName("فروش 3")]
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        public decimal? GheymatForoosh3 { get; set; } 

        [DisplayName("فروش 4")]
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        public decimal? GheymatForoosh4 { get; set; } 

        [DisplayName("فروش 5")]
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        public decimal? GheymatForoosh5 { get; set; } 

        [DisplayName("خرید 1")]
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        public decimal? GheymatKharid1 { get; set; } 

        [DisplayName("خرید 2")]
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        public decimal? GheymatKharid2 { get; set; } 

        [DisplayName("خرید 3")]
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        public decimal? GheymatKharid3 { get; set; } 

        [DisplayName("خرید 4")]
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        public decimal? GheymatKharid4 { get; set; } 

        [DisplayName("خرید 5")]
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        public decimal? GheymatKharid5 { get; set; } 

        /// <summary>
        /// This value is held as a nullable int rather than a DateTime, and the Tarikh format tag
        /// marks it for date display. Null means no value has been recorded.
        /// </summary>
        [DisplayName("تاریخ آخرین فعالیت")]
        [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
        public int? TarikhAkharinFaaliat { get; set; } 

        [DisplayName("حد بالای سفارش")]
        public double? HadBalayeSefaresh { get; set; } 

        [DisplayName("حد پایین سفارش")]
        public double? HadPainSefaresh { get; set; } 

        [DisplayName("درصد تخفیف خرید")]
        public double? DarsadTakhfifKharid { get; set; } 

        [DisplayName("درصد تخفیف فروش")]
        public double? DarsadTakhfifForoosh { get; set; } 

        [DisplayName("تعداد واحد متوسط")]
        public double? TedadVahedMotevaset { get; set; } 

        [DisplayName("تعداد واحد بزرگ")]
        public double? TedadVahedBozorg { get; set; } 

        [DisplayName("قیمت فروش به فروشنده")]
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        public decimal? GheimatForoosh { get; set; } 

        [DisplayName("درصد ویزیتوری")]
        public double? DarsadVisitorKala { get; set; } 

        [DisplayName("سقف سفارش کالا")]
        public double? SaghfSefareshKala { get; set; } 

        /// <summary>
        /// This unit ID and the group ID below are non-nullable ints, so an unset value is 0 rather
        /// than null. The three unit IDs after them are int? and can be left null.
        /// </summary>
        [DisplayName("واحد شمارش")]
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        public int Pro_ID_Vahed { get; set; } 

        [DisplayName("گروه")]
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        public int Pro_ID_Grooh { get; set; } 

        [DisplayName("واحد بزرگ")]
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        public int? Pro_ID_VahedBozorg { get; set; } 

        [DisplayName("واحد متوسط")]
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        public int? Pro_ID_VahedMotevaset { get; set; } 

        [DisplayName("واحد مالی")]
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        public int? Pro_ID_VahedMali { get; set; } 

        [DisplayName("مبلغ تخفیف")]
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        public decimal? TakhfifMablagh { get; set; } 

        [DisplayName("درصد تخفیف")]
        public double? TakhfifDarsad { get; set; } 

        /// <summary>
        /// This is a non-nullable long, so a new record carries 0 here until code assigns a value.
        /// </summary>
        [DisplayName("کد رهگیری")]
        public long Mat_ID { get; set; } 

        /// <summary>
        /// The Dom_ID flags are ints tagged with the Domain table rather than bools. Each one holds
        /// a lookup ID and defaults to 0 when unset.
        /// </summary>
        [DisplayName("سریال؟")]
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        public int Dom_ID_HasSerial { get; set; } 

        [DisplayName("سایزبندی؟")]
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        public int Dom_ID_HasSize { get; set; } 

        [DisplayName("رنگ؟")]
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        public int Dom_ID_HasColor { get; set; } 

        [DisplayName("کد فنی")]
        public string TechnicalCode { get; set; } 

        [DisplayName("کالای وزنی؟")]
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        public int Dom_ID_HeavyGoods { get; set; } 

        [DisplayName("ارزش افزوده فروش")]
        public double? DarsadMaliatArzeshAfzoodehF { get; set; } 

        [DisplayName("ارزش افزوده خرید")]
        public double? DarsadMaliatArzeshAfzoodehKH { get; set; } 

        [DisplayName("نوع کالا؟")]
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        public int Dom_ID_RowType { get; set; } 

        // Columns the goods business layer (047) reads from the goods and names for its grid columns.
        public string CodeSonat { get; set; }
        /// <summary>
        /// These members carry neither a DisplayName nor a BrowserAudit attribute. Their labels
        /// therefore fall back to the property names, and they get no browser format or table
        /// setting.
        /// </summary>
        public string NameGroohAsli { get; set; }
        public string NameGroohMali { get; set; }
        public decimal? NerkhKol { get; set; }
        public decimal? NerkhForoosh { get; set; }
        public decimal? NerkhKharid { get; set; }
        public decimal? GheymatTamamShodeForoosh { get; set; }
        public decimal? GheymatTamamShodeKharid { get; set; }
        public double? Tedad { get; set; }
        public string OnvaneVizhe { get; set; }
        public string NameEngGoods { get; set; }
        public string NameTechnical { get; set; }
        public double? VizitorDarsad { get; set; }

        /// <summary>
        /// The property is virtual, so a subclass may override it. The JArray tag together with the
        /// Barcode detail type marks it as a nested list of child rows rather than a single value.
        /// </summary>
        [DisplayName("بارکد")]
        [BrowserAudit(JsonType = BrowserJsonObject.JArray, DetailTableType = BrowserDetailTableType.Barcode)]
        public virtual List<BarCode> BarCodes { get; set; }

        [DisplayName("کالا در انبار")]
        [BrowserAudit(JsonType = BrowserJsonObject.JArray, DetailTableType = BrowserDetailTableType.KalaDarAnbar)]
        public virtual List<KalaDarAnbar> KalaDarAnbars { get; set; }

        [DisplayName("اطلاعات تکمیلی کالا")]
        [BrowserAudit(JsonType = BrowserJsonObject.JArray, DetailTableType = BrowserDetailTableType.KalaProperty)]
        public virtual List<KalaProperty> KalaProperties { get; set; }

        /// <summary>
        /// The constructor sets nothing, so BarCodes, KalaDarAnbars and KalaProperties all start as
        /// null. Callers must create a list before they add child rows.
        /// </summary>
        public kala()
        {
			
		}
	}
}
