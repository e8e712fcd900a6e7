/*
 * Holds one account row as plain get/set properties, most backed by a private field hidden from
 * the debugger with DebuggerBrowsable Never. No member is computed from another: the turnover,
 * balance, contact, group and reminder values are stored independently as given. Whoever fills the
 * object must keep related members consistent. Unset members keep the language defaults: 0 for
 * numbers, false for flags and null for strings. The last three members are auto-implemented
 * properties and store and return values the same way as the explicit ones.
 */
using System.Diagnostics;
namespace ALSARIA.EntityView
{
    public class GardeshHesabMasterView
    {
        /// <summary>
        /// Selected starts false on every new instance and changes only through its setter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _selected;
        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _radif;
        public int Radif
        {
            get { return _radif; }
            set { _radif = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _code;
        /// <summary>
        /// Code and CodeHesab are long, while Radif and the group codes below are int, so moving a
        /// code into an int field needs a range check.
        /// </summary>
        public long Code
        {
            get { return _code; }
            set { _code = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _codeHesab;
        public long CodeHesab
        {
            get { return _codeHesab; }
            set { _codeHesab = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _noeHesab;
        /// <summary>
        /// NoeHesab is a short with no range check, so any value from -32768 to 32767 is stored as
        /// given.
        /// </summary>
        public short NoeHesab
        {
            get { return _noeHesab; }
            set { _noeHesab = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _icon;
        public string Icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _codeGoroohAshkhas;
        /// <summary>
        /// The three group codes default to 0 on a new instance, so 0 cannot by itself distinguish
        /// a row with no group from one whose group code is 0.
        /// </summary>
        public int CodeGoroohAshkhas
        {
            get { return _codeGoroohAshkhas; }
            set { _codeGoroohAshkhas = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _codeGoroohHazineh;
        public int CodeGoroohHazineh
        {
            get { return _codeGoroohHazineh; }
            set { _codeGoroohHazineh = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _codeGoroohKhadamat;
        public int CodeGoroohKhadamat
        {
            get { return _codeGoroohKhadamat; }
            set { _codeGoroohKhadamat = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _gardeshBedehKar;
        /// <summary>
        /// GardeshBedehKar, GardeshBestanKar and Mandeh are three stored decimals; Mandeh is not
        /// recalculated from the other two, so after changing either turnover a caller must set
        /// Mandeh again.
        /// </summary>
        public decimal GardeshBedehKar
        {
            get { return _gardeshBedehKar; }
            set { _gardeshBedehKar = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _gardeshBestanKar;
        public decimal GardeshBestanKar
        {
            get { return _gardeshBestanKar; }
            set { _gardeshBestanKar = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _mandeh;
        public decimal Mandeh
        {
            get { return _mandeh; }
            set { _mandeh = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _mandeh2;
        /// <summary>
        /// Mandeh2 is a separate stored decimal, independent of Mandeh; setting one never updates
        /// the other.
        /// </summary>
        public decimal Mandeh2
        {
            get { return _mandeh2; }
            set { _mandeh2 = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _mahiat;
        /// <summary>
        /// Mahiat is a string, while MahiatYadAvari further down is a short; the class provides no
        /// mapping between them.
        /// </summary>
        public string Mahiat
        {
            get { return _mahiat; }
            set { _mahiat = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _tel1;
        /// <summary>
        /// Tel1, Tel2 and Mobile are strings, so leading zeros, spaces and symbols are kept exactly
        /// as given, with no format check.
        /// </summary>
        public string Tel1
        {
            get { return _tel1; }
            set { _tel1 = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _tel2;
        public string Tel2
        {
            get { return _tel2; }
            set { _tel2 = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _mobile;
        public string Mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _adress;
        public string Adress
        {
            get { return _adress; }
            set { _adress = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _adressHome;
        public string AdressHome
        {
            get { return _adressHome; }
            set { _adressHome = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isTakhfifEzafe;
        /// <summary>
        /// IsTakhfifEzafe and IsActive are independent flags that both start false; setting one
        /// does not affect the other.
        /// </summary>
        public bool IsTakhfifEzafe
        {
            get { return _isTakhfifEzafe; }
            set { _isTakhfifEzafe = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isActive;
        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _nameGrooh;
        public string NameGrooh
        {
            get { return _nameGrooh; }
            set { _nameGrooh = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _tarikhAkharinFaaliat;
        /// <summary>
        /// TarikhAkharinFaaliat is a bare int stored without conversion or range check.
        /// </summary>
        public int TarikhAkharinFaaliat
        {
            get { return _tarikhAkharinFaaliat; }
            set { _tarikhAkharinFaaliat = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _showYadAvari;
        /// <summary>
        /// ShowYadAvari does not gate TedadRoozYadAvari or MahiatYadAvari: when the flag is false,
        /// the count and kind keep whatever values they were given.
        /// </summary>
        public bool ShowYadAvari
        {
            get { return _showYadAvari; }
            set { _showYadAvari = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _tedadRoozYadAvari;
        public int TedadRoozYadAvari
        {
            get { return _tedadRoozYadAvari; }
            set { _tedadRoozYadAvari = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _mahiatYadAvari;
        public short MahiatYadAvari
        {
            get { return _mahiatYadAvari; }
            set { _mahiatYadAvari = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _jamEmtiaz;
        /// <summary>
        /// JamEmtiaz is decimal, so fractional totals stay exact in base 10.
        /// </summary>
        public decimal JamEmtiaz
        {
            get { return _jamEmtiaz; }
            set { _jamEmtiaz = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _sharh;
        public string Sharh
        {
            get { return _sharh; }
            set { _sharh = value; }
        }
        
        /// <summary>
        /// These auto-implemented properties start null and store strings as given, with no
        /// trimming, length or digit check.
        /// </summary>
        public string CodeMelli { get; set; }
        public string NamePedar { get; set; }
        public string ShomarehShenasNameh { get; set; }
    }
}
