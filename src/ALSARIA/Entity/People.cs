/*
 * Maps one row of the People table to an entity through data annotations. Every column sits in a
 * private backing field behind a plain get/set property, so reads and writes carry no logic.
 * DisplayName captions and BrowserAudit tags on the properties are metadata for code that reflects
 * over the type; nothing in this class reads them. The ID key is assigned by the caller rather
 * than by the database. Taf_ID is paired with the Tafsili_ID navigation so a loaded row can expose
 * its related Tafsili record.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
namespace ALSARIA.Entity
{
    [Table("People")]
    public class People : BaseClass
    {        
        /// <summary>
        /// Each backing field is marked DebuggerBrowsable Never so debugger views list only the
        /// public properties instead of showing every value twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _code;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _peoId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _proId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _firstName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _lastName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _tel1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _tel2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _fax;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _mobile;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _addressJob;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _addressHome;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _email;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _webSite;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _fatherName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _certificateNo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _certificateSerialNo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _birthDate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _birthLocation;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _certificateLocation;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _domIdGender;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _nationalCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _description;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _domIdActive;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _domIdMilitaryService;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _domIdMarital;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? _tafId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _tarikhSabt;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _saatSabt;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _proIdVahedMali;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _matId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _economicCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _postalCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _proIdArea;
		/// <summary>
		/// Backing field for the Tafsili_ID navigation. It stays null until a caller assigns it or
		/// the related row is loaded into the property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Tafsili _tafsili;

		/// <summary>
		/// The key is not database-generated, so a new People must get a unique ID before it is
		/// saved. Required adds nothing for a non-nullable int: an unset ID is simply 0 and passes
		/// validation, so two new rows both left unset would share key 0.
		/// </summary>
		[Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [DisplayName("شناسه ردیف")]
        [Key]
        public int ID
        {
            get => _id;
            set => _id = value;
        }
        [DisplayName("کد")]
        public string Code
        {
            get => _code;
            set => _code = value;
        }
        /// <summary>
        /// Peo_ID is nullable, so a row may carry no value here. No ForeignKey attribute or
        /// navigation is declared for it in this class.
        /// </summary>
        [DisplayName("شناسه پرنت")]
        public int? Peo_ID
        {
            get => _peoId;
            set => _peoId = value;
        }
        /// <summary>
        /// BrowserAudit tags Pro_ID with BrowserMemberTableName.Property, the same tag
        /// Pro_ID_VahedMali carries. As a non-nullable int, it maps to a column that cannot hold
        /// null and defaults to 0 when never set.
        /// </summary>
        [DisplayName("گروه")]
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        public int Pro_ID
        {
            get => _proId;
            set => _proId = value;
        }
        [DisplayName("عنوان حساب")]
        public string Name
        {
            get => _name;
            set => _name = value;
        }
        [DisplayName("نام")]
        public string FirstName
        {
            get => _firstName;
            set => _firstName = value;
        }
        [DisplayName("نام خانوادگی")]
        public string LastName
        {
            get => _lastName;
            set => _lastName = value;
        }
        [DisplayName("تلفن1")]
        public string Tel1
        {
            get => _tel1;
            set => _tel1 = value;
        }
        [DisplayName("تلفن2")]
        public string Tel2
        {
            get => _tel2;
            set => _tel2 = value;
        }
        [DisplayName("فکس")]
        public string Fax
        {
            get => _fax;
            set => _fax = value;
        }
        [DisplayName("موبایل")]
        public string Mobile
        {
            get => _mobile;
            set => _mobile = value;
        }
        [DisplayName("آدرس محل کار")]
        public string AddressJob
        {
            get => _addressJob;
            set => _addressJob = value;
        }
        [DisplayName("آدرس منزل")]
        public string AddressHome
        {
            get => _addressHome;
            set => _addressHome = value;
        }
        [DisplayName("ایمیل")]
        public string Email
        {
            get => _email;
            set => _email = value;
        }
        [DisplayName("وبسایت")]
        public string WebSite
        {
            get => _webSite;
            set => _webSite = value;
        }
        [DisplayName("نام پدر")]
        public string FatherName
        {
            get => _fatherName;
            set => _fatherName = value;
        }
        [DisplayName("ش.شناسنامه")]
        public string CertificateNo
        {
            get => _certificateNo;
            set => _certificateNo = value;
        }
        [DisplayName("سریال شناسنامه")]
        public string CertificateSerialNo
        {
            get => _certificateSerialNo;
            set => _certificateSerialNo = value;
        }
        /// <summary>
        /// BirthDate is kept as a nullable int rather than a DateTime, so its encoding is fixed by
        /// whatever code writes and reads it. Unlike TarikhSabt, it carries no BrowserAudit Format
        /// tag.
        /// </summary>
        [DisplayName("تاریخ تولد")]
        public int? BirthDate
        {
            get => _birthDate;
            set => _birthDate = value;
        }
        [DisplayName("محل تولد")]
        public string BirthLocation
        {
            get => _birthLocation;
            set => _birthLocation = value;
        }
        [DisplayName("محل صدرو")]
        public string CertificateLocation
        {
            get => _certificateLocation;
            set => _certificateLocation = value;
        }
        /// <summary>
        /// Dom_ID_Gender, Dom_ID_MilitaryService and Dom_ID_Marital are the three members tagged
        /// BrowserMemberTableName.Domain. Each is nullable, so the value may be absent.
        /// </summary>
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        [DisplayName("جنسیت")]
        public int? Dom_ID_Gender
        {
            get => _domIdGender;
            set => _domIdGender = value;
        }
        [DisplayName("کد ملی")]
        public string NationalCode
        {
            get => _nationalCode;
            set => _nationalCode = value;
        }
        [DisplayName("توضیحات")]
        public string Description
        {
            get => _description;
            set => _description = value;
        }
        /// <summary>
        /// Dom_ID_Active has no BrowserAudit tag, unlike the other Dom_ID members. It is also
        /// non-nullable, so an unset value is 0 and its column cannot hold null.
        /// </summary>
        [DisplayName("فعال؟")]
        public int Dom_ID_Active
        {
            get => _domIdActive;
            set => _domIdActive = value;
        }
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        [DisplayName("سربازی")]
        public int? Dom_ID_MilitaryService
        {
            get => _domIdMilitaryService;
            set => _domIdMilitaryService = value;
        }
        [DisplayName("تاهل")]
        [BrowserAudit(Table = BrowserMemberTableName.Domain)]
        public int? Dom_ID_Marital
        {
            get => _domIdMarital;
            set => _domIdMarital = value;
        }
        /// <summary>
        /// Taf_ID is the column named by the ForeignKey attribute on Tafsili_ID. Because it is a
        /// long?, the link is optional, and null means the row has no Tafsili record.
        /// </summary>
        [DisplayName("کد حساب")]
        public long? Taf_ID
        {
            get => _tafId;
            set => _tafId = value;
        }
        /// <summary>
        /// TarikhSabt and SaatSabt are stored as plain integers, and the BrowserAudit Format values
        /// Tarikh and Saat tell consuming code how to render them. Both are non-nullable and
        /// default to 0 when never set.
        /// </summary>
        [DisplayName("تاریخ ثبت")]
        [BrowserAudit(Format = BrowserMemberFormat.Tarikh)]
        public int TarikhSabt
        {
            get => _tarikhSabt;
            set => _tarikhSabt = value;
        }
        [BrowserAudit(Format = BrowserMemberFormat.Saat)]
        [DisplayName("ساعت ثبت")]
        public short SaatSabt
        {
            get => _saatSabt;
            set => _saatSabt = value;
        }
        [BrowserAudit(Table = BrowserMemberTableName.Property)]
        [DisplayName("واحد مالی")]
        public int? Pro_ID_VahedMali
        {
            get => _proIdVahedMali;
            set => _proIdVahedMali = value;
        }
        /// <summary>
        /// Mat_ID is a non-nullable long with no BrowserAudit tag, so an unset value is 0 rather
        /// than null.
        /// </summary>
        [DisplayName("رهگیری")]
        public long Mat_ID
        {
            get => _matId;
            set => _matId = value;
        }
        [DisplayName("کد اقتصادی")]
        public string EconomicCode
        {
            get => _economicCode;
            set => _economicCode = value;
        }
        [DisplayName("کد پستی")]
        public string PostalCode
        {
            get => _postalCode;
            set => _postalCode = value;
        }
        /// <summary>
        /// Pro_ID_Area is nullable and carries no BrowserAudit tag, unlike Pro_ID and
        /// Pro_ID_VahedMali.
        /// </summary>
        [DisplayName("کد منطقه")]
        public int? Pro_ID_Area
        {
            get => _proIdArea;
            set => _proIdArea = value;
        }
        /// <summary>
        /// Navigation to the Tafsili row whose key matches Taf_ID. Marking it virtual lets an ORM
        /// that reads these attributes, such as Entity Framework, override it with a lazy-loading
        /// proxy when that feature is enabled.
        /// </summary>
        [ForeignKey("Taf_ID")]
        public virtual Tafsili Tafsili_ID
        {
            get => _tafsili;
            set => _tafsili = value;
        }
    }
}
