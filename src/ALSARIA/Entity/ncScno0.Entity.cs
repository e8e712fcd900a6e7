using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

namespace ALSARIA.Entity
{
    #region Entity Tables

    #region Class License
    /// <summary>
    /// لایسنس
    /// </summary>
    [Table("License")]
    public class License
    {
        /// <summary>
        /// Backing fields are hidden from the debugger so each value shows once, under its
        /// property. The same applies to every private field in these classes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        /// <summary>
        /// The database does not generate this key, so the caller must set ID before inserting. A
        /// second License with the same ID fails on save.
        /// </summary>
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get => _id; set => _id = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _matId;
        /// <summary>
        /// ماتریس
        /// شماره شناسایی واحد موجودیت ماتریس ساز مانی
        /// </summary>
        public long Mat_ID { get => _matId; set => _matId = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ksId;
        /// <summary>
        /// شماره شناسایی قالب کاری
        /// </summary>
        public int KS_ID { get => _ksId; set => _ksId = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _tafId;
        /// <summary>
        /// کاربرهای سازمانی
        /// </summary>
        public long Taf_ID { get => _tafId; set => _tafId = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _domIdStartupForm;
        /// <summary>
        /// شماره شناسایی تعیین فرم پیش فرض ورود به سامانه
        /// </summary>
        public int Dom_ID_StartupForm { get => _domIdStartupForm; set => _domIdStartupForm = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isActiveSingleOrganization;
        /// <summary>
        /// آیا سامانه فعال شده است یا خیر
        /// </summary>
        public bool IsActiveSingleOrganization { get => _isActiveSingleOrganization; set => _isActiveSingleOrganization = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _domIdNoeGhofl;
        /// <summary>
        /// شماره شناسایی نوع قفل سخت افزاری 
        /// </summary>
        public int Dom_ID_NoeGhofl { get => _domIdNoeGhofl; set => _domIdNoeGhofl = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _domIdActivation;
        /// <summary>
        /// شماره شناسایی نوع فعالسازی تحت وب
        /// </summary>
        public int Dom_ID_Activation { get => _domIdActivation; set => _domIdActivation = value; }

        /// <summary>
        /// The install date and time are kept in two separate int columns. Compare or order them as
        /// a pair, date first, or records from the same day sort wrongly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _installationDate;
        /// <summary>
        /// تاریخ نصب
        /// </summary>
        public int InstallationDate { get => _installationDate; set => _installationDate = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _installationTime;
        /// <summary>
        /// زمان نصب
        /// </summary>
        public int InstallationTime { get => _installationTime; set => _installationTime = value; }

        /// <summary>
        /// LastDate and LastTime form one moment when they are read together, like InstallationDate
        /// and InstallationTime. Update both in the same save so they never describe different
        /// contacts.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _lastDate;
        /// <summary>
        /// آخرین تاریخ ارتباط
        /// </summary>
        public int LastDate { get => _lastDate; set => _lastDate = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _lastTime;
        /// <summary>
        /// آخرین زمان ارتباط
        /// </summary>
        public int LastTime { get => _lastTime; set => _lastTime = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _firstName;
        /// <summary>
        /// نام
        /// </summary>
        public string FirstName { get => _firstName; set => _firstName = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _lastName;
        /// <summary>
        /// نام خانوادگی
        /// </summary>
        public string LastName { get => _lastName; set => _lastName = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _nationalCode;
        /// <summary>
        /// کد ملی
        /// </summary>
        public string NationalCode { get => _nationalCode; set => _nationalCode = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _mobile;
        /// <summary>
        /// موبایل
        /// </summary>
        public string Mobile { get => _mobile; set => _mobile = value; }

        /// <summary>
        /// The limits are plain ints with no range attribute, so zero or negative values are
        /// accepted here. Any limit check has to deal with them where it reads these columns.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _clientCount;
        /// <summary>
        /// حداکثر تعداد کاربران مهم
        /// </summary>
        public int ClientCount { get => _clientCount; set => _clientCount = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _organizationCount;
        /// <summary>
        /// حداکثر تعداد کاربران سازمان
        /// </summary>
        public int OrganizationCount { get => _organizationCount; set => _organizationCount = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _codingLevelCount;
        /// <summary>
        /// حداکثر تعداد سطوح کدینگ
        /// </summary>
        public int CodingLevelCount { get => _codingLevelCount; set => _codingLevelCount = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ipServer;
        /// <summary>
        /// آدرس سرور
        /// </summary>
        public string IPServer { get => _ipServer; set => _ipServer = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isClient;
        /// <summary>
        /// این سرور کلاینت است یا خیر
        /// </summary>
        public bool IsClient { get => _isClient; set => _isClient = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _domIdGuild;
        /// <summary>
        /// شماره شناسایی صنف
        /// </summary>
        public int Dom_ID_Guild { get => _domIdGuild; set => _domIdGuild = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _domIdStartup;
        /// <summary>
        /// شماره شناسایی گزینه های سیستمی برای راه اندازی اولیه نرم افزار
        /// </summary>
        public int Dom_ID_Startup { get => _domIdStartup; set => _domIdStartup = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _computerName;
        /// <summary>
        /// نام کامپیوتر
        /// </summary>
        public string ComputerName { get => _computerName; set => _computerName = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _serverName;
        /// <summary>
        /// نام سرور
        /// </summary>
        public string ServerName { get => _serverName; set => _serverName = value; }

        /// <summary>
        /// These three names and Password describe one database login for direct use. When
        /// IsWindowsAuthentication is true, the connection may not use UserName and Password at
        /// all.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _dababaseName;
        /// <summary>
        /// نام پایگاه داده برای استفاده مستقیم
        /// </summary>
        public string DababaseName { get => _dababaseName; set => _dababaseName = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _userName;
        /// <summary>
        /// نام کاربری ورود به پایگاه داده برای استفاده مستقیم
        /// </summary>
        public string UserName { get => _userName; set => _userName = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _password;
        /// <summary>
        /// کلمه عبور کاربری ورود به پایگاه داده برای استفاده مستقیم
        /// </summary>
        public string Password { get => _password; set => _password = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isWindowsAuthentication;
        /// <summary>
        /// احراز هویت ویندوزی برای استفاده مستقیم
        /// </summary>
        public bool IsWindowsAuthentication { get => _isWindowsAuthentication; set => _isWindowsAuthentication = value; }

        /// <summary>
        /// Internal and external programs each have their own server, database and login set. Keep
        /// the four values of a set consistent with each other.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _internalClientServerName;
        /// <summary>
        /// نام سرور برای دسترسی برنامه های داخلی
        /// </summary>
        public string InternalClientServerName { get => _internalClientServerName; set => _internalClientServerName = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _internalClientDababaseName;
        /// <summary>
        /// نام پایگاه داده برای دسترسی برنامه های داخلی
        /// </summary>
        public string InternalClientDababaseName { get => _internalClientDababaseName; set => _internalClientDababaseName = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _internalClientUserName;
        /// <summary>
        /// نام کاربری ورود به پایگاه داده برای برای دسترسی برنامه های داخلی
        /// </summary>
        public string InternalClientUserName { get => _internalClientUserName; set => _internalClientUserName = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _internalClientPassword;
        /// <summary>
        /// کلمه عبور ورود به پایگاه داده برای مربوط به برنامه های داخلی
        /// </summary>
        public string InternalClientPassword { get => _internalClientPassword; set => _internalClientPassword = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _externalClientServerName;
        /// <summary>
        /// نام سرور برای دسترسی برنامه های خارجی
        /// </summary>
        public string ExternalClientServerName { get => _externalClientServerName; set => _externalClientServerName = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _externalClientDababaseName;
        /// <summary>
        /// نام پایگاه داده برای دسترسی برنامه های خارجی
        /// </summary>
        public string ExternalClientDababaseName { get => _externalClientDababaseName; set => _externalClientDababaseName = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _externalClientUserName;
        /// <summary>
        /// نام کاربری ورود به پایگاه داده برای برای دسترسی برنامه های خارجی
        /// </summary>
        public string ExternalClientUserName { get => _externalClientUserName; set => _externalClientUserName = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _externalClientPassword;
        /// <summary>
        /// کلمه عبور ورود به پایگاه داده برای مربوط به برنامه های خارجی
        /// </summary>
        public string ExternalClientPassword { get => _externalClientPassword; set => _externalClientPassword = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _token;
        /// <summary>
        /// توکن
        /// </summary>
        public string Token { get => _token; set => _token = value; }

        /// <summary>
        /// The active modules are held in one string column. Whatever format is used to split or
        /// parse it must match wherever this value is written.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _activedSystems;
        /// <summary>
        /// سیستمهایی که فعال هستند
        /// </summary>
        public string ActivedSystems { get => _activedSystems; set => _activedSystems = value; }
    }
    #endregion

    #region Class LicenseProperty
    /// <summary>
    /// The table name is fixed by the attribute, so renaming the class does not change the mapped
    /// table.
    /// </summary>
    [Table("LicenseProperty")]
    public class LicenseProperty
    {
        /// <summary>
        /// The key is an identity column. Leave it at zero on new rows so the database assigns it,
        /// and read it back after saving.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        /// <summary>
        /// شماره شناسایی ثبت داده ها
        /// </summary>
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get => _id; set => _id = value; }

        /// <summary>
        /// Lic_ID holds a License ID but no foreign key or navigation is declared here. Deleting a
        /// License leaves its properties unless something else removes them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _licId;
        /// <summary>
        /// شماره شناسایی لایسنس
        /// </summary>
        public int Lic_ID { get => _licId; set => _licId = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _domId;
        /// <summary>
        /// شماره شناسایی دامنه ها
        /// </summary>
        public int Dom_ID { get => _domId; set => _domId = value; }

        /// <summary>
        /// This type id is nullable, unlike Dom_ID, so a property can be stored without a type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _domIdType;
        /// <summary>
        /// شماره شناسایی نوع مشخصه لاینسس
        /// </summary>
        public int? Dom_ID_Type { get => _domIdType; set => _domIdType = value; }

        /// <summary>
        /// Inside this class the name DateTime also refers to this property. Write System.DateTime
        /// where the type is meant and the name would be ambiguous.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _dateTime;
        /// <summary>
        /// تاریخ و زمان
        /// </summary>
        public DateTime? DateTime { get => _dateTime; set => _dateTime = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _value;
        /// <summary>
        /// مقدار
        /// </summary>
        public string Value { get => _value; set => _value = value; }

        /// <summary>
        /// This value is not nullable. If it is never set, the row is saved with DateTime.MinValue
        /// rather than null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _createDateTime;
        /// <summary>
        /// تاریخ و زمان ثبت
        /// </summary>
        public DateTime CreateDateTime { get => _createDateTime; set => _createDateTime = value; }

        /// <summary>
        /// Tarikh is an optional int date, kept apart from the DateTime column above. The two are
        /// not tied to each other.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _tarikh;
        /// <summary>
        /// تاریخ
        /// </summary>
        public int? Tarikh { get => _tarikh; set => _tarikh = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _matId;
        /// <summary>
        /// This value is a long, matching License.Mat_ID, so both columns must stay the same width
        /// if either changes.
        /// </summary>
        public long Mat_ID { get => _matId; set => _matId = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _description;
        /// <summary>
        /// The description has no length limit or Required attribute, so null is accepted.
        /// </summary>
        public string Description { get => _description; set => _description = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _lpId;
        /// <summary>
        /// LP_ID is nullable, so a property row may stand alone without this link.
        /// </summary>
        public int? LP_ID { get => _lpId; set => _lpId = value; }
    }
    #endregion

    #region Class Mahdoodiat
    /// <summary>
    /// محدودیت ها
    /// </summary>
    [Table("Mahdoodiat")]
    public class Mahdoodiat
    {
        /// <summary>
        /// The key is an identity column assigned by the database. New rules should leave it at
        /// zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        /// <summary>
        /// شماره شناسایی اطلاعت لجستیکی
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        [Required]
        public int ID { get => _id; set => _id = value; }

        /// <summary>
        /// Each row pairs one Kar_ID with one Amaliat_ID. No unique constraint is declared, so
        /// duplicate pairs can exist, and which one applies depends on the code reading them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _karId;
        /// <summary>
        /// کارها
        /// </summary>
        public int Kar_ID { get => _karId; set => _karId = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _amaliatId;
        /// <summary>
        /// حالت
        /// </summary>
        public int Amaliat_ID { get => _amaliatId; set => _amaliatId = value; }

        /// <summary>
        /// An unset bool defaults to false, so a rule saved without setting IsAllowed denies the
        /// operation.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isAllowed;
        /// <summary>
        /// آیا مجاز است
        /// </summary>
        public bool IsAllowed { get => _isAllowed; set => _isAllowed = value; }
    }
    #endregion

    #endregion
}
