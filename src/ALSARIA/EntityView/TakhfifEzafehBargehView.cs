/*
 * Holds one row pairing account codes with an amount and a type value, as plain get/set properties
 * over private fields hidden from the debugger. Nothing is validated or computed. Unset members
 * stay 0 or null.
 */
using System.Diagnostics;
namespace ALSARIA.EntityView
{
    public class TakhfifEzafehBargehView
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _codeHesab;
        /// <summary>
        /// CodeHesab and CodeTafsili are long, while Code is int, so copying either long into Code
        /// needs a range check.
        /// </summary>
        public long CodeHesab
        {
            get { return _codeHesab; }
            set { _codeHesab = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _mablagh;
        /// <summary>
        /// Mablagh is decimal, so amounts keep exact base-10 digits, and negative values are
        /// accepted since there is no check.
        /// </summary>
        public decimal Mablagh
        {
            get { return _mablagh; }
            set { _mablagh = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _code;
        public int Code
        {
            get { return _code; }
            set { _code = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _codeTafsili;
        public long CodeTafsili
        {
            get { return _codeTafsili; }
            set { _codeTafsili = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _noeInt;

        /// <summary>
        /// NoeInt is a short, so any value from -32768 to 32767 is stored unchanged.
        /// </summary>
        public short NoeInt
        {
            get { return _noeInt; }
            set { _noeInt = value; }
        }
    }
}
