/*
 * Defines the Page entity, a plain data holder that extends BaseClass and is mapped to the
 * database table named Page. Each property is a public wrapper over a private backing field hidden
 * from the debugger, and its getter and setter pass the value through unchanged, so the class
 * holds no logic, shared state or required call order. Some properties carry DisplayName
 * attributes that give them labels in Persian, while others carry none. Nullable types mark values
 * that may be left empty, whereas ID, Dom_ID_RowType, TarikhSabt and SaatSabt are plain value
 * types that always hold a value, 0 when unset.
 */
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace ALSARIA.Entity{
	#region Page
	/// <summary>
	/// Fixes the mapped table name to Page explicitly, so renaming the class would not change the
	/// table it maps to.
	/// </summary>
	[Table("Page")]
	public class Page : BaseClass
{
        /// <summary>
        /// Hides the field from debugger variable windows, so a watch shows only the ID property
        /// rather than the same value twice; every backing field in this class carries the same
        /// attribute for the same reason.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _id;
        /// <summary>
        /// ID is the primary key with DatabaseGeneratedOption.None, so the database supplies no
        /// value and the caller must assign a unique ID before the row is inserted. Required cannot
        /// fail on an int because an int is never null; an unset instance carries 0, and two such
        /// inserts would collide on the key.
        /// </summary>
        [Required()]
        [Key()]
        [DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [DisplayName("شناسه جدول")]
        public int ID
        {
            get
            {
                return _id;
            }
            // Stores the value exactly as given; no range, sign or uniqueness check happens here
            // or in any other setter of this class.
            set
            {
                _id = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private long? _matId;
        /// <summary>
        /// A nullable long, so the value may be left as null, and it can hold numbers beyond int's
        /// limit of 2,147,483,647.
        /// </summary>
        [DisplayName("کد رهگیری")]
        public long? Mat_ID
        {
            get
            {
                return _matId;
            }
            set
            {
                _matId = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _domIdRowType;
        /// <summary>
        /// Unlike Dom_ID and Dom_ID_Status, this is a non-nullable int, so it can never be null and
        /// a newly constructed Page holds 0 here.
        /// </summary>
        public int Dom_ID_RowType
        {
            get
            {
                return _domIdRowType;
            }
            set
            {
                _domIdRowType = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int? _pageId;
        /// <summary>
        /// Has the same int type as ID but is nullable; nothing in this class relates its value to
        /// ID, and null simply leaves it empty.
        /// </summary>
        public int? Page_ID
        {
            get
            {
                return _pageId;
            }
            set
            {
                _pageId = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int? _code;
        /// <summary>
        /// Nullable, so null and 0 are different states here: a Page whose code was never set reads
        /// null, not 0.
        /// </summary>
        [DisplayName("کد")]
        public int? Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _title;
        /// <summary>
        /// None of the string properties has a length or format attribute, so this class accepts
        /// empty, very long or null text unchanged.
        /// </summary>
        [DisplayName("عنوان")]
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _subTitle;
        [DisplayName("زیرعنوان")]
        public string SubTitle
        {
            get
            {
                return _subTitle;
            }
            set
            {
                _subTitle = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _name;
        [DisplayName("نام لاتین")]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _head;
        /// <summary>
        /// Head, Body and Style are stored as plain strings; the class neither parses nor escapes
        /// their contents.
        /// </summary>
        [DisplayName("هدر")]
        public string Head
        {
            get
            {
                return _head;
            }
            set
            {
                _head = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _body;
        [DisplayName("بدنه")]
        public string Body
        {
            get
            {
                return _body;
            }
            set
            {
                _body = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _style;
        [DisplayName("استایل")]
        public string Style
        {
            get
            {
                return _style;
            }
            set
            {
                _style = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _url;
        /// <summary>
        /// Url, PictureUrl, Thumbnail and Canonical are plain strings; nothing here parses them as
        /// URIs, so any text or null is kept as given.
        /// </summary>
        [DisplayName("آدرس اینترنتی")]
        public string Url
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _pictureUrl;
        [DisplayName("آدرس عکس")]
        public string PictureUrl
        {
            get
            {
                return _pictureUrl;
            }
            set
            {
                _pictureUrl = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _thumbnail;
        [DisplayName("آدرس بندانگشتی")]
        public string Thumbnail
        {
            get
            {
                return _thumbnail;
            }
            set
            {
                _thumbnail = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double? _amount;
        /// <summary>
        /// Amount and Percent use double, while Price uses decimal, so the two kinds round
        /// differently: in double 0.1 + 0.2 gives 0.30000000000000004, while in decimal it gives
        /// exactly 0.3.
        /// </summary>
        public double? Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                _amount = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal? _price;
        /// <summary>
        /// Decimal keeps base-10 values exact, so a Price of 19.99 is stored as exactly 19.99; null
        /// means no price is set, which differs from a price of 0.
        /// </summary>
        public decimal? Price
        {
            get
            {
                return _price;
            }
            set
            {
                _price = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double? _percent;
        /// <summary>
        /// No range is enforced, so values such as 150 or -5 are accepted, and the class does not
        /// fix whether fifteen percent is held as 0.15 or as 15.
        /// </summary>
        public double? Percent
        {
            get
            {
                return _percent;
            }
            set
            {
                _percent = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int? _priority;
        /// <summary>
        /// Nullable, so any code that orders Pages by this value has to decide where rows with null
        /// fall relative to those with 0.
        /// </summary>
        public int? Priority
        {
            get
            {
                return _priority;
            }
            set
            {
                _priority = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int? _tarikh;
        /// <summary>
        /// Tarikh and Saat are nullable ints held as they are given; the class applies no encoding,
        /// splitting or conversion to them.
        /// </summary>
        public int? Tarikh
        {
            get
            {
                return _tarikh;
            }
            set
            {
                _tarikh = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int? _saat;
        public int? Saat
        {
            get
            {
                return _saat;
            }
            set
            {
                _saat = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int? _duration;
        public int? Duration
        {
            get
            {
                return _duration;
            }
            set
            {
                _duration = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int? _fromDate;
        /// <summary>
        /// FromDate and ToDate are independent nullable ints with no ordering check between them,
        /// so a pair such as 20 and 10 is stored exactly as given.
        /// </summary>
        public int? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                _fromDate = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int? _toDate;
        public int? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                _toDate = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int? _domId;
        /// <summary>
        /// Dom_ID, Pro_ID and Dom_ID_Status are nullable ints, so each can be left as null
        /// independently of the others.
        /// </summary>
        public int? Dom_ID
        {
            get
            {
                return _domId;
            }
            set
            {
                _domId = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int? _proId;
        public int? Pro_ID
        {
            get
            {
                return _proId;
            }
            set
            {
                _proId = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int? _domIdStatus;
        public int? Dom_ID_Status
        {
            get
            {
                return _domIdStatus;
            }
            set
            {
                _domIdStatus = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _value;
        /// <summary>
        /// The backing field is called _value, so in this setter the keyword value is the incoming
        /// argument and _value is the stored field; they differ only by the underscore.
        /// </summary>
        [DisplayName("مقدار")]
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _description;
        [DisplayName("توضیحات")]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _systemTitle;
        /// <summary>
        /// Stored without any check against Title, so the two strings may hold the same text or
        /// different text.
        /// </summary>
        [DisplayName("عنوان سیستمی")]
        public string SystemTitle
        {
            get
            {
                return _systemTitle;
            }
            set
            {
                _systemTitle = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _icon;
        public string Icon
        {
            get
            {
                return _icon;
            }
            set
            {
                _icon = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _cta;
        /// <summary>
        /// Icon and Cta have no DisplayName attribute, unlike most of the string properties around
        /// them.
        /// </summary>
        public string Cta
        {
            get
            {
                return _cta;
            }
            set
            {
                _cta = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _tag;
        [DisplayName("برچسب")]
        public string Tag
        {
            get
            {
                return _tag;
            }
            set
            {
                _tag = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _canonical;
        /// <summary>
        /// Like Url, this is free text, and no relation to Url is enforced, so the two may differ
        /// or both be null.
        /// </summary>
        [DisplayName("آدرس متعارف")]
        public string Canonical
        {
            get
            {
                return _canonical;
            }
            set
            {
                _canonical = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _tarikhSabt;
        /// <summary>
        /// Non-nullable, unlike Tarikh, so a Page saved without setting it stores 0 rather than
        /// null.
        /// </summary>
        public int TarikhSabt
        {
            get
            {
                return _tarikhSabt;
            }
            set
            {
                _tarikhSabt = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _saatSabt;
        /// <summary>
        /// Non-nullable, unlike Saat, so it defaults to 0 on a new instance.
        /// </summary>
        public int SaatSabt
        {
            get
            {
                return _saatSabt;
            }
            set
            {
                _saatSabt = value;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int? _karIdCreator;
        /// <summary>
        /// Nullable, so a Page can exist with no value here at all.
        /// </summary>
        public int? Kar_ID_Creator
        {
            get
            {
                return _karIdCreator;
            }
            set
            {
                _karIdCreator = value;
            }
        }

        /// <summary>
        /// The constructor has an empty body, so every field starts at its default: null for the
        /// strings and nullable types, and 0 for ID, Dom_ID_RowType, TarikhSabt and SaatSabt.
        /// </summary>
        public Page()
        {
		} // end constructor

	}

  #endregion
}
