/*
 * Defines four plain data classes that Data Annotations map onto database tables: a user record,
 * its permission rows, its property rows, and a separate two-column record. Each class keeps
 * private backing fields hidden from the debugger and exposes them through get/set properties that
 * store and return values unchanged, so no property validates or converts anything. Rows refer to
 * each other only through int or long ID columns, with no navigation properties, so any join or
 * lookup happens in callers. Every key is marked as not generated by the database, so callers must
 * assign keys before inserting a row.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;

namespace ALSARIA.Entity
{
    /// <summary>
    /// Maps to the Karbar table. Its int ID is what the Kar_ID, Kar_ID_View and Kar_ID_Creator
    /// columns tagged with BrowserMemberTableName.Karbar in the other classes hold. There are no
    /// Column attributes, so each column name comes from the property name and not the backing
    /// field; renaming a property changes the column it maps to.
    /// </summary>
    [Table("Karbar")]
    public class Karbar
    {
        /// <summary>
		/// شناسه ردیف
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        /// <summary>
		/// نام کاربری
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        /// <summary>
		/// فعال؟
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool? isActive;

        /// <summary>
		/// مدیر است؟
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool? isAdmin;

        /// <summary>
		/// سمت؟
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string semat;

        /// <summary>
		/// رمز عبور
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string password;

        /// <summary>
		/// متن یادآور رمز
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string passwordHint;

        /// <summary>
		/// کد شخص
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? tafId;

        /// <summary>
		/// تاریخ انقضا
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int expireDate;

        /// <summary>
		/// کد رهگیری
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long matId;


        /// <summary>
		/// شناسه ردیف
		/// </summary>
		[DisplayName("شناسه ردیف")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        [Required]
        public int ID
        {
            // The getter returns the stored key as is. A new instance holds 0 until it is set, and
            // DatabaseGeneratedOption.None stops the database from filling it, so two new rows
            // left at 0 would collide on the primary key.
            get
            {
                return this.id;
            }
            set
            {
                // Required on a non-nullable int is met by every value, 0 included, so validation
                // does not notice a key that was never assigned; only the caller's chosen value
                // keeps keys distinct.
                this.id = value;
            }
        }

        /// <summary>
		/// نام کاربری
		/// </summary>
		[DisplayName("نام کاربری")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        /// <summary>
		/// فعال؟
		/// </summary>
		[DisplayName("فعال؟")]
        public bool? IsActive
        {
            // IsActive is a nullable bool, so it has three states and null is distinct from false.
            // A test such as IsActive == true treats null the same as false, while IsActive !=
            // false treats null the same as true.
            get
            {
                return this.isActive;
            }
            set
            {
                this.isActive = value;
            }
        }

        /// <summary>
		/// مدیر است؟
		/// </summary>
		[DisplayName("مدیر است؟")]
        public bool? IsAdmin
        {
            // IsAdmin has the same three-state shape as IsActive; for example, IsAdmin == true is
            // false both for null and for false.
            get
            {
                return this.isAdmin;
            }
            set
            {
                this.isAdmin = value;
            }
        }

        /// <summary>
		/// سمت؟
		/// </summary>
		[DisplayName("سمت؟")]
        public string Semat
        {
            get
            {
                return this.semat;
            }
            set
            {
                this.semat = value;
            }
        }

        /// <summary>
		/// رمز عبور
		/// </summary>
		[DisplayName("رمز عبور")]
        public string Password
        {
            // Password and PasswordHint carry no length, Required or format attributes, so any
            // string, null or empty included, passes through these accessors unchanged.
            get
            {
                return this.password;
            }
            set
            {
                this.password = value;
            }
        }

        /// <summary>
		/// متن یادآور رمز
		/// </summary>
		[DisplayName("متن یادآور رمز")]
        public string PasswordHint
        {
            get
            {
                return this.passwordHint;
            }
            set
            {
                this.passwordHint = value;
            }
        }

        /// <summary>
		/// کد شخص
		/// </summary>
		[DisplayName("کد شخص")]
        [BrowserAudit(Table = BrowserMemberTableName.Tafsili)]
        public long? Taf_ID
        {
            // Taf_ID is a nullable long, so a Karbar row may have no linked record. The
            // BrowserAudit Table value names the Tafsili table for whatever reads that attribute,
            // but nothing in this class loads or checks the referenced row.
            get
            {
                return this.tafId;
            }
            set
            {
                this.tafId = value;
            }
        }

        /// <summary>
		/// تاریخ انقضا
		/// </summary>
		[DisplayName("تاریخ انقضا")]
        [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
        public int ExpireDate
        {
            // ExpireDate is a plain int and not a DateTime, tagged with the Tarikh format for
            // display elsewhere. Comparisons on it are integer comparisons, and its default of 0
            // is stored like any other value rather than as a missing date.
            get
            {
                return this.expireDate;
            }
            set
            {
                this.expireDate = value;
            }
        }

        /// <summary>
		/// کد رهگیری
		/// </summary>
		[DisplayName("کد رهگیری")]
        public long Mat_ID
        {
            // Unlike Taf_ID, Mat_ID is a non-nullable long, so every row stores a value, 0 on a
            // new instance unless set.
            get
            {
                return this.matId;
            }
            set
            {
                this.matId = value;
            }
        }
    }
    /// <summary>
    /// Maps to the KarbarPermission table. Each row has a required Dom_ID_RowType and six nullable
    /// reference columns pointing at Karbar, Property, Domain, Kala and Role rows. The class
    /// enforces no combination of them, so all six may be null at once or all set together; which
    /// ones a row uses is decided by callers.
    /// </summary>
    [Table("KarbarPermission")]
    public class KarbarPermission
    {
        /// <summary>
		/// شناسه ردیف
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        /// <summary>
		/// نوع
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int domIdRowType;

        /// <summary>
		/// کاربر
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? karId;

        /// <summary>
		/// مجوز واحد
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? proId;

        /// <summary>
		/// مجوز رسانه
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? domId;

        /// <summary>
		/// مجوز کاربر
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? karIdView;

        /// <summary>
		/// ثبت کننده
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int karIdCreator;

        /// <summary>
		/// تاریخ ثبت
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int tarikhSabt;

        /// <summary>
		/// ساعت ثبت
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int saatSabt;

        /// <summary>
		/// مقدار
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string valueText;

        /// <summary>
		/// کالا
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? kalId;

        /// <summary>
		/// نقش
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? rolId;


        /// <summary>
		/// شناسه ردیف
		/// </summary>
		[DisplayName("شناسه ردیف")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public int ID
        {
            // Same caller-assigned key rule as Karbar.ID: it defaults to 0 and the database will
            // not generate it.
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        /// <summary>
		/// نوع
		/// </summary>
		[DisplayName("نوع")]
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        public int Dom_ID_RowType
        {
            // Dom_ID_RowType and Dom_ID are both tagged with the Domain table, but only
            // Dom_ID_RowType is non-nullable; it defaults to 0 on a new instance.
            get
            {
                return this.domIdRowType;
            }
            set
            {
                this.domIdRowType = value;
            }
        }

        /// <summary>
		/// کاربر
		/// </summary>
		[DisplayName("کاربر")]
        [BrowserAudit(Table = BrowserMemberTableName.Karbar)]
        public int? Kar_ID
        {
            // Kar_ID, Kar_ID_View and Kar_ID_Creator all hold Karbar IDs. Only Kar_ID_Creator is
            // non-nullable, so every permission row stores a creator even when Kar_ID and
            // Kar_ID_View are both null.
            get
            {
                return this.karId;
            }
            set
            {
                this.karId = value;
            }
        }

        /// <summary>
		/// مجوز واحد
		/// </summary>
		[DisplayName("مجوز واحد")]
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        public int? Pro_ID
        {
            get
            {
                return this.proId;
            }
            set
            {
                this.proId = value;
            }
        }

        /// <summary>
		/// مجوز رسانه
		/// </summary>
		[DisplayName("مجوز رسانه")]
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        public int? Dom_ID
        {
            get
            {
                return this.domId;
            }
            set
            {
                this.domId = value;
            }
        }

        /// <summary>
		/// مجوز کاربر
		/// </summary>
		[DisplayName("مجوز کاربر")]
        [BrowserAudit(Table = BrowserMemberTableName.Karbar)]
        public int? Kar_ID_View
        {
            get
            {
                return this.karIdView;
            }
            set
            {
                this.karIdView = value;
            }
        }

        /// <summary>
		/// ثبت کننده
		/// </summary>
		[DisplayName("ثبت کننده")]
        [BrowserAudit(Table = BrowserMemberTableName.Karbar)]
        public int Kar_ID_Creator
        {
            get
            {
                return this.karIdCreator;
            }
            set
            {
                this.karIdCreator = value;
            }
        }

        /// <summary>
		/// تاریخ ثبت
		/// </summary>
		[DisplayName("تاریخ ثبت")]
        [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
        public int TarikhSabt
        {
            // TarikhSabt and SaatSabt keep the date and the time as two separate ints, tagged
            // Tarikh and Saat. Ordering rows by when they were written therefore needs both
            // columns, date first and time second.
            get
            {
                return this.tarikhSabt;
            }
            set
            {
                this.tarikhSabt = value;
            }
        }

        /// <summary>
		/// ساعت ثبت
		/// </summary>
		[DisplayName("ساعت ثبت")]
        [BrowserAudit(Format = BrowserMemberFormat.Saat)]
        public int SaatSabt
        {
            get
            {
                return this.saatSabt;
            }
            set
            {
                this.saatSabt = value;
            }
        }

        /// <summary>
		/// مقدار
		/// </summary>
		[DisplayName("مقدار")]
        public string Value
        {
            // The backing field is named valueText, but the mapped column is Value, taken from the
            // property name; the string is stored without any parsing.
            get
            {
                return this.valueText;
            }
            set
            {
                this.valueText = value;
            }
        }

        /// <summary>
		/// کالا
		/// </summary>
		[DisplayName("کالا")]
        [BrowserAudit(Table = BrowserMemberTableName.Kala)]
        public int? Kal_ID
        {
            get
            {
                return this.kalId;
            }
            set
            {
                this.kalId = value;
            }
        }

        /// <summary>
		/// نقش
		/// </summary>
		[DisplayName("نقش")]
        [BrowserAudit(Table = BrowserMemberTableName.Role)]
        public int? Rol_ID
        {
            // Rol_ID is nullable like the other reference columns here, so a row may name a role,
            // a user, both or neither.
            get
            {
                return this.rolId;
            }
            set
            {
                this.rolId = value;
            }
        }
    }
    /// <summary>
    /// Maps to the KarbarProperty table as typed value rows: each row belongs to one Karbar through
    /// a non-nullable Kar_ID, is typed by Dom_ID_RowType, and holds its content in the Value
    /// string. It repeats the creator, date and time columns of KarbarPermission and adds a Mat_ID
    /// like the one in Karbar.
    /// </summary>
    [Table("KarbarProperty")]
    public class KarbarProperty
    {
        /// <summary>
		/// شناسه ردیف
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        /// <summary>
		/// شناسه ردیف
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int karId;

        /// <summary>
		/// نوع ردیف
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int domIdRowType;

        /// <summary>
		/// مقدار
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string valueText;

        /// <summary>
		/// ثبت کننده
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int karIdCreator;

        /// <summary>
		/// تاریخ ثبت
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int tarikhSabt;

        /// <summary>
		/// ساعت ثبت
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int saatSabt;

        /// <summary>
		/// کد رهگیری
		/// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long matId;


        /// <summary>
		/// شناسه ردیف
		/// </summary>
		[DisplayName("شناسه ردیف")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        [Required]
        public int ID
        {
            // Caller-assigned key again; a new instance holds 0 until ID is set.
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        /// <summary>
		/// شناسه ردیف
		/// </summary>
		[DisplayName("شناسه ردیف")]
        [BrowserAudit(Table = BrowserMemberTableName.Karbar)]
        public int Kar_ID
        {
            // Kar_ID here is non-nullable, unlike in KarbarPermission, so every property row
            // stores an owner value. A new instance defaults it to 0, which is saved as is unless
            // it is replaced with a Karbar.ID.
            get
            {
                return this.karId;
            }
            set
            {
                this.karId = value;
            }
        }

        /// <summary>
		/// نوع ردیف
		/// </summary>
		[DisplayName("نوع ردیف")]
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        public int Dom_ID_RowType
        {
            // Dom_ID_RowType is non-nullable and defaults to 0; the class does not check it
            // against any Domain row.
            get
            {
                return this.domIdRowType;
            }
            set
            {
                this.domIdRowType = value;
            }
        }

        /// <summary>
		/// مقدار
		/// </summary>
		[DisplayName("مقدار")]
        public string Value
        {
            // Value is an unconstrained string that may be null, and the column is named after the
            // property, not after the valueText field.
            get
            {
                return this.valueText;
            }
            set
            {
                this.valueText = value;
            }
        }

        /// <summary>
		/// ثبت کننده
		/// </summary>
		[DisplayName("ثبت کننده")]
        [BrowserAudit(Table = BrowserMemberTableName.Karbar)]
        public int Kar_ID_Creator
        {
            // Kar_ID_Creator is required here too, so every property row stores who wrote it,
            // separately from the owning Kar_ID.
            get
            {
                return this.karIdCreator;
            }
            set
            {
                this.karIdCreator = value;
            }
        }

        /// <summary>
		/// تاریخ ثبت
		/// </summary>
		[DisplayName("تاریخ ثبت")]
        [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
        public int TarikhSabt
        {
            // As in KarbarPermission, the write date and write time are separate ints, so both are
            // needed to order rows in time.
            get
            {
                return this.tarikhSabt;
            }
            set
            {
                this.tarikhSabt = value;
            }
        }

        /// <summary>
		/// ساعت ثبت
		/// </summary>
		[DisplayName("ساعت ثبت")]
        [BrowserAudit(Format = BrowserMemberFormat.Saat)]
        public int SaatSabt
        {
            get
            {
                return this.saatSabt;
            }
            set
            {
                this.saatSabt = value;
            }
        }

        /// <summary>
		/// کد رهگیری
		/// </summary>
		[DisplayName("کد رهگیری")]
        public long Mat_ID
        {
            // Mat_ID is a non-nullable long defaulting to 0, matching the type of Karbar.Mat_ID.
            get
            {
                return this.matId;
            }
            set
            {
                this.matId = value;
            }
        }
    }
    /// <summary>
    /// Maps to its own Karbars table with only ID and Name. Unlike the other classes it has no
    /// DisplayName, BrowserAudit or XML comments, and its key follows the same caller-assigned rule
    /// as Karbar.
    /// </summary>
    [Table("Karbars")]
    public class Karbars
    {
        /// <summary>
        /// Like the other classes, the backing fields are hidden from debugger windows, so
        /// inspecting an instance shows only the ID and Name properties and no duplicate field
        /// entries.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;


        /// <summary>
        /// DatabaseGeneratedOption.None means the insert sends whatever ID the caller set, 0 if
        /// nothing was assigned.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        [Required]
        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        /// <summary>
        /// Name is an unconstrained string that may be null. Nothing in this class ties it to
        /// Karbar.Name, and no attribute limits its length or content.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
    }
}
