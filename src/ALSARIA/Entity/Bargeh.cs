/*
 * Defines one Bargeh record as an Entity Framework style entity mapped to the Bargeh table through
 * data annotations. Each column lives in a private backing field and is exposed through a plain
 * get/set property with no logic of its own. Attributes on each property carry the rest of the
 * metadata: a DisplayName label and, for many properties, a BrowserAudit tag naming a table kind,
 * a display format or a JSON array detail type. Scalar properties hold identifiers, amounts,
 * percentages, and date and time integers. Four virtual List properties hold the BargehProperty,
 * BargehDetail, DaryaftPardakht and BargehGold child rows. No call order is enforced, and the
 * setters accept any value, including null for the nullable columns and lists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ALSARIA.Entity
{
    /// <summary>
    /// The Table attribute fixes the mapped table name explicitly, so renaming the class would not
    /// change which table it reads from and writes to.
    /// </summary>
    [Table("Bargeh")]
    public class Bargeh : BaseClass
    {
        /// <summary>
        /// Every backing field is marked DebuggerBrowsable Never, which hides it from debugger
        /// variable windows. Inspecting an instance therefore shows each value once, under its
        /// property, instead of twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Code;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _Dom_ID_Noe;
        /// <summary>
        /// Nullable fields such as this one may be left unset and stay null. The non-nullable int,
        /// short and long fields default to 0 when never assigned, so they are stored as 0 rather
        /// than as a missing value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _Taf_ID_Moshtari;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Tarikh;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Sharh;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _Taf_ID_Visitor;
        /// <summary>
        /// This percentage is a double?, while DarsadTakhfif and DarsadEzafeh are decimal?.
        /// Combining it with the decimal amounts needs an explicit conversion, because C# does not
        /// convert double to decimal implicitly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _DarsadeVisitor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? _MablagheVisitor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Kar_ID;
        /// <summary>
        /// TarikhSabt is nullable, unlike Tarikh, so a record can exist with no value here while
        /// Tarikh always holds at least 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _TarikhSabt;
        /// <summary>
        /// SaatSabt is short? while Saat is int, although both use the Saat format. Copying Saat
        /// into SaatSabt needs an explicit cast, and any value above 32767 does not fit in a short.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short? _SaatSabt;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short? _Dom_ID_Vaziat;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _Taf_ID_HazineVisitor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Tavasot;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Saat;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _Taf_ID_Takhfif;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? _MablaghTakhfif;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? _DarsadTakhfif;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _Taf_ID_Ezafeh;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? _MablaghEzafeh;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? _DarsadEzafeh;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Bar_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _Taf_ID_Sandoogh;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? _MablaghSandoogh;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _FC_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Pro_ID_VahedMali;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _PP_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Con_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _DailyNumber;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _Mat_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _PPI_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Rep_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Pro_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _Taf_ID_Bank;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? _MablaghBank;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SystemTitle;
        /// <summary>
        /// None of the four child lists is initialized in this class, so each stays null until it
        /// is assigned or loaded. Adding rows to a new instance without first assigning a list
        /// throws NullReferenceException.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Entity.BargehProperty> _BargehProperties;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Entity.BargehDetail> _BargehDetails;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Entity.DaryaftPardakht> _DaryaftPardakhts;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Entity.BargehGold> _BargehGolds;
        /// <summary>
        /// ID is the primary key, and DatabaseGeneratedOption.None means the database does not
        /// produce it. The caller must assign a unique value before insert; an instance that is
        /// never assigned one goes to the insert with ID 0. Required adds nothing for a
        /// non-nullable int, which can never be null.
        /// </summary>
        [Required()]
        [DisplayName("شناسه جدول")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        
        [DisplayName("کد فاکتور")]
        public int Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        
        /// <summary>
        /// Domain-tagged ids here are short, while Tafsili-tagged ids are long?. The Table value on
        /// each BrowserAudit tag pairs the id with a BrowserMemberTableName member, so the column
        /// type and the tag have to agree whenever either one changes.
        /// </summary>
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        [DisplayName("نوع فاکتور")]
        public short Dom_ID_Noe
        {
            get { return _Dom_ID_Noe; }
            set { _Dom_ID_Noe = value; }
        }
        
        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        [DisplayName("شناسه مشتری")]
        public long? Taf_ID_Moshtari
        {
            get { return _Taf_ID_Moshtari; }
            set { _Taf_ID_Moshtari = value; }
        }
        
        /// <summary>
        /// Tarikh is stored as an int rather than a DateTime, so it compares and sorts as a plain
        /// number. The Tarikh format on its BrowserAudit tag is the only sign in this class of how
        /// it is presented.
        /// </summary>
        [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
        [DisplayName("تاریخ")]
        public int Tarikh
        {
            get { return _Tarikh; }
            set { _Tarikh = value; }
        }
        
        /// <summary>
        /// Sharh, Tavasot and SystemTitle are free strings that may be null. No length attribute is
        /// declared on any of them, so any size limit comes from the database column rather than
        /// from this class.
        /// </summary>
        [DisplayName("توضیحات")]
        public string Sharh
        {
            get { return _Sharh; }
            set { _Sharh = value; }
        }
        
        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        [DisplayName("شناسه ویزیتور")]
        public long? Taf_ID_Visitor
        {
            get { return _Taf_ID_Visitor; }
            set { _Taf_ID_Visitor = value; }
        }
        
        [DisplayName("درصد ویزیتور")]
        public double? DarsadeVisitor
        {
            get { return _DarsadeVisitor; }
            set { _DarsadeVisitor = value; }
        }
        
        /// <summary>
        /// Amounts are decimal? and carry the Decimal format. A null amount is not the same as
        /// zero: with C# lifted operators, 100m + MablagheVisitor gives null when MablagheVisitor
        /// is null, so code that sums these amounts must decide how to treat null first.
        /// </summary>
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        [DisplayName("مبلغ ویزیتور")]
        public decimal? MablagheVisitor
        {
            get { return _MablagheVisitor; }
            set { _MablagheVisitor = value; }
        }
        
        [BrowserAudit(Table = BrowserMemberTableName.Karbar)]
        [DisplayName("شناسه کاربر ثبت کننده")]
        public int Kar_ID
        {
            get { return _Kar_ID; }
            set { _Kar_ID = value; }
        }
        
        [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
        [DisplayName("تاریخ ثبت")]
        public int? TarikhSabt
        {
            get { return _TarikhSabt; }
            set { _TarikhSabt = value; }
        }
        
        [BrowserAudit(Format = BrowserMemberFormat.Saat)]
        [DisplayName("ساعت ثبت")]
        public short? SaatSabt
        {
            get { return _SaatSabt; }
            set { _SaatSabt = value; }
        }
        
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        [DisplayName("وضعیت")]
        public short? Dom_ID_Vaziat
        {
            get { return _Dom_ID_Vaziat; }
            set { _Dom_ID_Vaziat = value; }
        }
        
        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        [DisplayName("شناسه هزینه ویزیتور")]
        public long? Taf_ID_HazineVisitor
        {
            get { return _Taf_ID_HazineVisitor; }
            set { _Taf_ID_HazineVisitor = value; }
        }
        
        [DisplayName("توسط")]
        public string Tavasot
        {
            get { return _Tavasot; }
            set { _Tavasot = value; }
        }
        
        [BrowserAudit(Format = BrowserMemberFormat.Saat)]
        [DisplayName("ساعت")]
        public int Saat
        {
            get { return _Saat; }
            set { _Saat = value; }
        }
        
        /// <summary>
        /// Takhfif, Ezafeh, Sandoogh and Bank each appear as a Tafsili-tagged id followed by an
        /// amount, and Takhfif and Ezafeh also have a percentage. Nothing here keeps an amount and
        /// its percentage consistent, so setting DarsadTakhfif to 10 leaves MablaghTakhfif
        /// unchanged.
        /// </summary>
        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        [DisplayName("شناسه تخفیف")]
        public long? Taf_ID_Takhfif
        {
            get { return _Taf_ID_Takhfif; }
            set { _Taf_ID_Takhfif = value; }
        }
        
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        [DisplayName("مبلغ تخفیف")]
        public decimal? MablaghTakhfif
        {
            get { return _MablaghTakhfif; }
            set { _MablaghTakhfif = value; }
        }
        
        [DisplayName("درصد تخفیف")]
        public decimal? DarsadTakhfif
        {
            get { return _DarsadTakhfif; }
            set { _DarsadTakhfif = value; }
        }
        
        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        [DisplayName("شناسه ارزش افزوده")]
        public long? Taf_ID_Ezafeh
        {
            get { return _Taf_ID_Ezafeh; }
            set { _Taf_ID_Ezafeh = value; }
        }
        
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        [DisplayName("مبلغ اضافه")]
        public decimal? MablaghEzafeh
        {
            get { return _MablaghEzafeh; }
            set { _MablaghEzafeh = value; }
        }
        
        [DisplayName("درصد اضافه")]
        public decimal? DarsadEzafeh
        {
            get { return _DarsadEzafeh; }
            set { _DarsadEzafeh = value; }
        }
        
        /// <summary>
        /// Bar_ID and Rep_ID are nullable int ids without a BrowserAudit tag, unlike most other ids
        /// here, so only their DisplayName describes them.
        /// </summary>
        [DisplayName("شناسه هدر فاکتور")]
        public int? Bar_ID
        {
            get { return _Bar_ID; }
            set { _Bar_ID = value; }
        }
        
        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        [DisplayName("شناسه صندوق")]
        public long? Taf_ID_Sandoogh
        {
            get { return _Taf_ID_Sandoogh; }
            set { _Taf_ID_Sandoogh = value; }
        }
        
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        [DisplayName("مبلغ صندوق")]
        public decimal? MablaghSandoogh
        {
            get { return _MablaghSandoogh; }
            set { _MablaghSandoogh = value; }
        }
        
        /// <summary>
        /// FC_ID and Pro_ID_VahedMali are non-nullable ints, so every record carries a value for
        /// them, 0 if never set. Pro_ID further down uses the same Property tag but may be null.
        /// </summary>
        [BrowserAudit(Table = BrowserMemberTableName.Finance)]
        [DisplayName("شناسه سال مالی")]
        public int FC_ID
        {
            get { return _FC_ID; }
            set { _FC_ID = value; }
        }
        
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        [DisplayName("شناسه واحد مالی")]
        public int Pro_ID_VahedMali
        {
            get { return _Pro_ID_VahedMali; }
            set { _Pro_ID_VahedMali = value; }
        }
        
        [BrowserAudit(Table = BrowserMemberTableName.PlanningProgram)]
        [DisplayName("شناسه پروژه")]
        public int? PP_ID
        {
            get { return _PP_ID; }
            set { _PP_ID = value; }
        }
        
        [BrowserAudit(Table = BrowserMemberTableName.Contract)]
        [DisplayName("شناسه قرارداد")]
        public int? Con_ID
        {
            get { return _Con_ID; }
            set { _Con_ID = value; }
        }
        
        /// <summary>
        /// DailyNumber and Mat_ID are non-nullable, so both hold 0 on a new instance until
        /// assigned. Mat_ID is a long while most other non-Tafsili ids in this class are int.
        /// </summary>
        [DisplayName("شماره فیش")]
        public int DailyNumber
        {
            get { return _DailyNumber; }
            set { _DailyNumber = value; }
        }
        
        [DisplayName("شناسه رهگیری")]
        public long Mat_ID
        {
            get { return _Mat_ID; }
            set { _Mat_ID = value; }
        }
        
        /// <summary>
        /// PPI_ID sits beside PP_ID with its own PlanningProgramItem tag. Both are nullable, and
        /// nothing here checks that they are set together.
        /// </summary>
        [BrowserAudit(Table = BrowserMemberTableName.PlanningProgramItem)]
        [DisplayName("شناسه ردیف پروژه")]
        public int? PPI_ID
        {
            get { return _PPI_ID; }
            set { _PPI_ID = value; }
        }
        
        [DisplayName("شناسه تعمیرات")]
        public int? Rep_ID
        {
            get { return _Rep_ID; }
            set { _Rep_ID = value; }
        }
        
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        [DisplayName("شناسه پراپرتی")]
        public int? Pro_ID
        {
            get { return _Pro_ID; }
            set { _Pro_ID = value; }
        }
        
        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        [DisplayName("شناسه بانک")]
        public long? Taf_ID_Bank
        {
            get { return _Taf_ID_Bank; }
            set { _Taf_ID_Bank = value; }
        }
        
        [BrowserAudit(Format = BrowserMemberFormat.Decimal)]
        [DisplayName("مبلغ بانک")]
        public decimal? MablaghBank
        {
            get { return _MablaghBank; }
            set { _MablaghBank = value; }
        }
        
        [DisplayName("شرح سسیستمی")]
        public string SystemTitle
        {
            get { return _SystemTitle; }
            set { _SystemTitle = value; }
        }
        
        /// <summary>
        /// The virtual modifier lets Entity Framework override these navigation properties in proxy
        /// types, which lazy loading of the child rows depends on when it is enabled. Each list is
        /// tagged with JsonType JArray and a DetailTableType naming its row type.
        /// </summary>
        [BrowserAudit(JsonType = BrowserJsonObject.JArray, DetailTableType = BrowserDetailTableType.BargehProperty)]
        [DisplayName("اطلاعات تکمیلی فاکتور")]
        public virtual List<Entity.BargehProperty> BargehProperties
        {
            get { return _BargehProperties; }
            set { _BargehProperties = value; }
        }
        
        /// <summary>
        /// Assigning a new list replaces the whole reference held by the instance. This class does
        /// nothing with the rows in the list it replaces.
        /// </summary>
        [BrowserAudit(JsonType = BrowserJsonObject.JArray, DetailTableType = BrowserDetailTableType.BargehDetail)]
        [DisplayName("اقلام کالا|خدمات")]
        public virtual List<Entity.BargehDetail> BargehDetails
        {
            get { return _BargehDetails; }
            set { _BargehDetails = value; }
        }
        
        /// <summary>
        /// DaryaftPardakhts follows the same pattern as the lists around it: it is null until
        /// assigned or loaded, and its DetailTableType matches its element type.
        /// </summary>
        [BrowserAudit(JsonType = BrowserJsonObject.JArray, DetailTableType = BrowserDetailTableType.DaryaftPardakht)]
        [DisplayName("سند دریافت|پرداخت")]
        public virtual List<Entity.DaryaftPardakht> DaryaftPardakhts
        {
            get { return _DaryaftPardakhts; }
            set { _DaryaftPardakhts = value; }
        }
        
        /// <summary>
        /// BargehGolds is the last child collection and follows the same rules as the three above,
        /// including starting as null.
        /// </summary>
        [BrowserAudit(JsonType = BrowserJsonObject.JArray, DetailTableType = BrowserDetailTableType.BargehGold)]
        [DisplayName("اقلام طلا")]
        public virtual List<Entity.BargehGold> BargehGolds
        {
            get { return _BargehGolds; }
            set { _BargehGolds = value; }
        }
    }
}
