/*
 * Holds one row of values as plain get/set properties. Each property is backed by a private field
 * marked DebuggerBrowsable Never, so debugger variable windows list the property without repeating
 * its field. No setter validates, converts or links values; it stores exactly what it receives.
 * Any agreement between members therefore rests with the code that fills the object. Members left
 * unset keep the language defaults: 0 for the numbers, false for Selected and null for the
 * strings.
 */
using System.Diagnostics;
namespace ALSARIA.EntityView
{
    public class GardeshChekAkhzSanadView
    {
        /// <summary>
        /// The attribute changes only what the debugger displays and has no effect at run time;
        /// every field below follows the same pattern.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _darId;
        public int Dar_ID
        {
            get { return _darId; }
            set { _darId = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _code;
        public int Code
        {
            get { return _code; }
            set { _code = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _shomarehChek;
        public string ShomarehChek
        {
            get { return _shomarehChek; }
            set { _shomarehChek = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _mablaghChek;
        /// <summary>
        /// MablaghChek is decimal, which keeps base-10 amounts exact, so adding such values (for
        /// example 0.1 + 0.2) gives exactly 0.3 with no binary rounding drift.
        /// </summary>
        public decimal MablaghChek
        {
            get { return _mablaghChek; }
            set { _mablaghChek = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _tarikh;
        /// <summary>
        /// Tarikh is a bare int with no parsing or range check here, so any value, including 0 or a
        /// negative number, is accepted and returned unchanged.
        /// </summary>
        public int Tarikh
        {
            get { return _tarikh; }
            set { _tarikh = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _vaziat;
        /// <summary>
        /// Vaziat (a short) and VaziatName (a string) are stored separately and neither is derived
        /// from the other, so setting one leaves the other at its old value until a caller sets it
        /// too.
        /// </summary>
        public short Vaziat
        {
            get { return _vaziat; }
            set { _vaziat = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _vaziatName;
        public string VaziatName
        {
            get { return _vaziatName; }
            set { _vaziatName = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _codeBedehKar;
        /// <summary>
        /// The party and account codes from here on are long, while ID, Dar_ID and Code above are
        /// int, so copying one of these into an int needs a range check or a checked cast.
        /// </summary>
        public long CodeBedehKar
        {
            get { return _codeBedehKar; }
            set { _codeBedehKar = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _codeHesabBedehKar;
        public long CodeHesabBedehKar
        {
            get { return _codeHesabBedehKar; }
            set { _codeHesabBedehKar = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _nameBedehKar;
        public string NameBedehKar
        {
            get { return _nameBedehKar; }
            set { _nameBedehKar = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _codeBestanKar;
        public long CodeBestanKar
        {
            get { return _codeBestanKar; }
            set { _codeBestanKar = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _codeHesabBestanKar;
        public long CodeHesabBestanKar
        {
            get { return _codeHesabBestanKar; }
            set { _codeHesabBestanKar = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _nameBestanKar;
        public string NameBestanKar
        {
            get { return _nameBestanKar; }
            set { _nameBestanKar = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _saat;
        public int Saat
        {
            get { return _saat; }
            set { _saat = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _sharh;
        public string Sharh
        {
            get { return _sharh; }
            set { _sharh = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _selected;
        /// <summary>
        /// Selected starts false on each new instance, and nothing in the class changes it apart
        /// from its own setter.
        /// </summary>
        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }
    }
}
