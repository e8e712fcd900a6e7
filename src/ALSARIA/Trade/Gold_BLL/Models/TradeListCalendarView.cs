/*
 * Holds one calendar-day entry: a Tarikh int, day and month names, separate Day, Month and Year
 * numbers, and three counts labelled success, draft and reject. Each property stores and returns
 * its own field with no derivation. Day, Month, Year, DayName and MonthName are therefore not
 * computed from Tarikh, and they stay consistent only if the filling code sets them together.
 */
using System.Diagnostics;

namespace ALSARIA.Trade.Gold_BLL.Models
{
    public class TradeListCalendarView
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int tarikh;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string dayName;

        /// <summary>
        /// monthName defaults to null, as does dayName, on an instance whose names were never set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string monthName;

        /// <summary>
        /// day, month and year have no range checks, so a Day of 0 or a Month of 13 is stored as
        /// given.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int day;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int month;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int year;

        /// <summary>
        /// The three counts are independent ints and the class keeps no total, so a total for the
        /// day, for example 5 + 2 + 1 = 8, must be summed by the caller.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int successCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int draftCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int rejectCount;

        public int Tarikh
        {
            get
            {
                return this.tarikh;
            }
            set
            {
                this.tarikh = value;
            }
        }

        public string DayName
        {
            get
            {
                return this.dayName;
            }
            set
            {
                this.dayName = value;
            }
        }

        public string MonthName
        {
            get
            {
                return this.monthName;
            }
            set
            {
                this.monthName = value;
            }
        }

        public int Day
        {
            get
            {
                return this.day;
            }
            set
            {
                this.day = value;
            }
        }

        public int Month
        {
            get
            {
                return this.month;
            }
            set
            {
                this.month = value;
            }
        }

        public int Year
        {
            get
            {
                return this.year;
            }
            set
            {
                this.year = value;
            }
        }

        public int SuccessCount
        {
            get
            {
                return this.successCount;
            }
            set
            {
                this.successCount = value;
            }
        }

        public int DraftCount
        {
            get
            {
                return this.draftCount;
            }
            set
            {
                this.draftCount = value;
            }
        }

        public int RejectCount
        {
            get
            {
                return this.rejectCount;
            }
            set
            {
                this.rejectCount = value;
            }
        }
    }
}
