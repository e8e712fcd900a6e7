/*
 * Holds a date and a time, both as integers, and exposes the time as text through
 * Types.ConvertIntTimeTotring.
 */
using ALSARIA.Utility;
using System.Diagnostics;

namespace ALSARIA.Store.Account.Dependency_BLL.Models
{
    public class SortedDateView
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _date;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _time;

        public int Tarikh
        {
            get { return _date; }

            set { _date = value; }
        }
        public int Saat
        {
            get { return _time; }

            set { _time = value; }
        }

        /// <summary>
        /// Computed on every read from Saat and has no setter, so it follows the stored time.
        /// </summary>
        public string SaatStr
        {
            get
            {
                return Types.ConvertIntTimeTotring(Saat);
            }
        }
      

    
    }
}
